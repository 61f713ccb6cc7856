/*
 * Declares a typed table wrapper. Writes take one object or a sequence. Reads take an Expression
 * predicate, so an implementation can translate it into a query, and Query exposes the table for
 * composing other queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace AzureToolkit
{
    public interface IAzureTable<T>
    {
        IQueryable<T> Query { get; }

        void EnsureExist();

        void Add(T obj);

        void Add(IEnumerable<T> objs);

        void AddOrUpdate(T obj);

        void AddOrUpdate(IEnumerable<T> objs);

        void Delete(T obj);

        void Delete(IEnumerable<T> objs);

        /// <summary>The first object that fits, or the default value.</summary>
        T Get(Expression<Func<T, bool>> predicate);

        ICollection<T> GetAll();

        ICollection<T> GetAll(Expression<Func<T, bool>> predicate);
    }
}
