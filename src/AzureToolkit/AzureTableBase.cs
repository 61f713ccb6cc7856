/*
 * Base for typed table access. Every operation makes a new TableServiceContext from the account,
 * queues its changes and sends them with one SaveChanges, so no tracking is kept between calls.
 * The single-object methods wrap the object in an array and go through the virtual collection
 * overloads, which subclasses override to change how objects become rows. Get and GetAll pass the
 * predicate into Query for the data service to run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.WindowsAzure;
using Microsoft.WindowsAzure.StorageClient;

namespace AzureToolkit
{
    /// <summary>A storage table; its objects are written through a fresh context each time.</summary>
    public abstract class AzureTableBase<T> : IAzureTable<T>
    {
        private readonly CloudStorageAccount account;

        public AzureTableBase(CloudStorageAccount account, string tableName)
        {
            this.account = account;
            this.TableName = tableName;
        }

        public string TableName { get; set; }

        public virtual IQueryable<T> Query
        {
            // Each read of Query makes its own context, so queries never share tracked objects
            // with writes.
            get { return this.CreateContext().CreateQuery<T>(this.TableName); }
        }

        public void EnsureExist()
        {
            this.account.CreateCloudTableClient().CreateTableIfNotExist(this.TableName);
        }

        public void Add(T obj)
        {
            // This goes through the virtual overload, so a subclass's row mapping applies here
            // too.
            this.Add(new[] { obj });
        }

        public virtual void Add(IEnumerable<T> objs)
        {
            TableServiceContext context = this.CreateContext();
            foreach (T obj in objs)
            {
                context.AddObject(this.TableName, obj);
            }

            context.SaveChanges();
        }

        public void AddOrUpdate(T obj)
        {
            this.AddOrUpdate(new[] { obj });
        }

        /// <summary>Writes each object over the one with its keys, or adds it.</summary>
        public virtual void AddOrUpdate(IEnumerable<T> objs)
        {
            TableServiceContext context = this.CreateContext();
            foreach (T obj in objs)
            {
                // Objects are attached without being read first. Passing the same instance twice
                // in one call makes AttachTo throw, since the context already tracks it.
                context.AttachTo(this.TableName, obj);
                context.UpdateObject(obj);
            }

            context.SaveChanges();
        }

        public void Delete(T obj)
        {
            this.Delete(new[] { obj });
        }

        public virtual void Delete(IEnumerable<T> objs)
        {
            TableServiceContext context = this.CreateContext();
            foreach (T obj in objs)
            {
                context.AttachTo(this.TableName, obj);
                context.DeleteObject(obj);
            }

            context.SaveChanges();
        }

        public virtual T Get(Expression<Func<T, bool>> predicate)
        {
            // The predicate becomes part of the query; FirstOrDefault gives default(T) when
            // nothing matches.
            return this.Query.Where(predicate).FirstOrDefault();
        }

        public ICollection<T> GetAll()
        {
            return this.Query.ToList();
        }

        public virtual ICollection<T> GetAll(Expression<Func<T, bool>> predicate)
        {
            // As with Get, the filter is part of the request rather than run over rows already
            // read.
            return this.Query.Where(predicate).ToList();
        }

        protected TableServiceContext CreateContext()
        {
            return this.account.CreateCloudTableClient().GetDataServiceContext();
        }
    }
}
