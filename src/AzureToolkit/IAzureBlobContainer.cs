using System;
using System.Collections.Generic;

namespace AzureToolkit
{
    public interface IAzureBlobContainer<T>
    {
        void EnsureExist();

        void Save(string objId, T obj);

        void SaveAsync(string objId, T obj);

        /// <summary>The object kept under the id, or the default value when there is none.</summary>
        T Get(string objId);

        IEnumerable<T> GetAll();

        Uri GetUri(string objId);

        void Delete(string objId);

        void DeleteContainer();
    }
}
