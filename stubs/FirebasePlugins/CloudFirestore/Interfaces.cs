// Stand-in for Plugin.CloudFirestore: the entry point, interfaces and error type the project calls.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Plugin.CloudFirestore
{
    public interface ICloudFirestore
    {
        IFirestore Instance { get; }
    }

    /// <summary>
    /// One in-process database per process.
    /// </summary>
    public static class CrossCloudFirestore
    {
        private static readonly Lazy<ICloudFirestore> _current = new Lazy<ICloudFirestore>(() => new CloudFirestorePlugin());

        public static ICloudFirestore Current => _current.Value;

        private sealed class CloudFirestorePlugin : ICloudFirestore
        {
            public IFirestore Instance { get; }

            public CloudFirestorePlugin()
            {
                // The database lives only in this process, so whatever is written is gone when the
                // process ends; the real plugin reaches the project's Firestore on the server
                // instead.
                Instance = new InMemoryFirestore();
                // The backend's triggers run beside the database, as they do on the server.
                CloudFunctions.Functions.Start(Instance);
                CloudFunctions.BackendData.Load(Instance);
            }
        }
    }

    public interface IFirestore
    {
        ICollectionReference GetCollection(string collectionPath);
        IWriteBatch CreateBatch();
        Task RunTransactionAsync(Action<ITransaction> updateFunction);
        Task<T> RunTransactionAsync<T>(Func<ITransaction, T> updateFunction);
    }

    public interface IQuery
    {
        IQuery WhereEqualsTo(string field, object value);
        IQuery OrderBy(string field, bool descending = false);
        IQuery StartAfter(IDocumentSnapshot document);
        IQuery StartAfter(params object[] fieldValues);
        IQuery LimitTo(long limit);
        Task<IQuerySnapshot> GetDocumentsAsync();
        IListenerRegistration AddSnapshotListener(Action<IQuerySnapshot, Exception> listener);
    }

    public interface ICollectionReference : IQuery
    {
        string Id { get; }
        string Path { get; }
        IDocumentReference GetDocument(string documentPath);
        IDocumentReference CreateDocument();
        Task<IDocumentReference> AddDocumentAsync(object data);
    }

    public interface IDocumentReference
    {
        string Id { get; }
        string Path { get; }
        ICollectionReference GetCollection(string collectionPath);
        Task<IDocumentSnapshot> GetDocumentAsync();
        Task SetDataAsync(object documentData, bool merge = false);
        Task UpdateDataAsync(object fields);
        Task UpdateDataAsync(string field, object value);
        Task DeleteDocumentAsync();
        IListenerRegistration AddSnapshotListener(Action<IDocumentSnapshot, Exception> listener);
    }

    public interface IDocumentSnapshot
    {
        string Id { get; }
        bool Exists { get; }
        IDictionary<string, object> Data { get; }
        IDocumentReference Reference { get; }
        T ToObject<T>();
    }

    public interface IQuerySnapshot
    {
        IEnumerable<IDocumentSnapshot> Documents { get; }
        int Count { get; }
        bool IsEmpty { get; }
        IEnumerable<T> ToObjects<T>();
    }

    /// <summary>
    /// Only updates can be batched here, whereas the plugin's batch can also set and delete
    /// documents.
    /// </summary>
    public interface IWriteBatch
    {
        void UpdateData(IDocumentReference document, object fields);
        void UpdateData(IDocumentReference document, string field, object value);
        Task CommitAsync();
    }

    public interface ITransaction
    {
        IDocumentSnapshot GetDocument(IDocumentReference document);
        void UpdateData(IDocumentReference document, object fields);
        void UpdateData(IDocumentReference document, string field, object value);
    }

    public interface IListenerRegistration
    {
        void Remove();
    }

    public enum ErrorType
    {
        Unknown,
        Cancelled,
        InvalidArgument,
        DeadlineExceeded,
        NotFound,
        AlreadyExists,
        PermissionDenied,
        ResourceExhausted,
        FailedPrecondition,
        Aborted,
        OutOfRange,
        Unimplemented,
        Internal,
        Unavailable,
        DataLoss,
        Unauthenticated
    }

    public class CloudFirestoreException : Exception
    {
        public CloudFirestoreException(string message, ErrorType errorType) : base(message)
        {
            ErrorType = errorType;
        }

        public ErrorType ErrorType { get; }
    }
}
