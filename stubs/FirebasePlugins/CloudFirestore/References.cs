// Stand-in for Plugin.CloudFirestore (references): collections, documents, queries, snapshots, batches, transactions and listener registrations.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Plugin.CloudFirestore
{
    /// <summary>
    /// A query is immutable: every call returns a new one with one more constraint.
    /// </summary>
    internal class Query : IQuery
    {
        protected readonly InMemoryFirestore _db;

        internal Query(InMemoryFirestore db, string collectionPath)
        {
            _db = db;
            CollectionPath = collectionPath;
        }

        internal string CollectionPath { get; }
        internal List<(string Field, object Value)> Filters { get; private set; } = new List<(string, object)>();
        internal List<(string Field, bool Descending)> Orders { get; private set; } = new List<(string, bool)>();
        internal IDocumentSnapshot CursorDocument { get; private set; }
        internal object[] CursorValues { get; private set; }
        internal long? Limit { get; private set; }

        public IQuery WhereEqualsTo(string field, object value)
        {
            var query = Copy();
            query.Filters.Add((field, DocumentMapper.ToValue(value, null, DateTime.UtcNow)));
            return query;
        }

        public IQuery OrderBy(string field, bool descending = false)
        {
            var query = Copy();
            query.Orders.Add((field, descending));
            return query;
        }

        public IQuery StartAfter(IDocumentSnapshot document)
        {
            var query = Copy();
            query.CursorDocument = document;
            query.CursorValues = null;
            return query;
        }

        public IQuery StartAfter(params object[] fieldValues)
        {
            var query = Copy();
            query.CursorDocument = null;
            query.CursorValues = fieldValues.Select(x => DocumentMapper.ToValue(x, null, DateTime.UtcNow)).ToArray();
            return query;
        }

        public IQuery LimitTo(long limit)
        {
            var query = Copy();
            query.Limit = limit;
            return query;
        }

        public Task<IQuerySnapshot> GetDocumentsAsync()
        {
            // The task comes back already finished, with the query run at the moment of the call;
            // the real plugin completes it later, once the server or local cache answers.
            return Task.FromResult<IQuerySnapshot>(_db.RunQuery(this));
        }

        public IListenerRegistration AddSnapshotListener(Action<IQuerySnapshot, Exception> listener)
        {
            return _db.Listen(new ListenerRegistration(_db) { Query = Copy(), QueryListener = listener });
        }

        private Query Copy()
        {
            return new Query(_db, CollectionPath)
            {
                Filters = Filters.ToList(),
                Orders = Orders.ToList(),
                CursorDocument = CursorDocument,
                CursorValues = CursorValues,
                Limit = Limit
            };
        }
    }

    internal sealed class CollectionReference : Query, ICollectionReference
    {
        private const string IdCharacters = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";

        internal CollectionReference(InMemoryFirestore db, string path) : base(db, path)
        {
        }

        public string Id => Path.Substring(Path.LastIndexOf('/') + 1);
        public string Path => CollectionPath;

        public IDocumentReference GetDocument(string documentPath)
        {
            // No path check is made: "a/b" under collection "c" gives "c/a/b", an odd number of
            // segments, whereas Firestore rejects a document path whose segment count is not even.
            return new DocumentReference(_db, $"{Path}/{documentPath.Trim('/')}");
        }

        /// <summary>
        /// A new random 20-character id; nothing is written.
        /// </summary>
        public IDocumentReference CreateDocument()
        {
            var id = new string(Enumerable.Range(0, 20).Select(_ => IdCharacters[Random.Shared.Next(IdCharacters.Length)]).ToArray());
            return GetDocument(id);
        }

        public async Task<IDocumentReference> AddDocumentAsync(object data)
        {
            var document = CreateDocument();
            await document.SetDataAsync(data);
            return document;
        }
    }

    internal sealed class DocumentReference : IDocumentReference
    {
        private readonly InMemoryFirestore _db;

        internal DocumentReference(InMemoryFirestore db, string path)
        {
            _db = db;
            Path = path;
        }

        public string Id => Path.Substring(Path.LastIndexOf('/') + 1);
        public string Path { get; }

        public ICollectionReference GetCollection(string collectionPath)
        {
            return new CollectionReference(_db, $"{Path}/{collectionPath.Trim('/')}");
        }

        public Task<IDocumentSnapshot> GetDocumentAsync()
        {
            return Task.FromResult<IDocumentSnapshot>(_db.GetSnapshot(Path));
        }

        public Task SetDataAsync(object documentData, bool merge = false)
        {
            return _db.Commit(new[] { new PendingWrite { Path = Path, Kind = WriteKind.Set, Data = documentData, Merge = merge } });
        }

        public Task UpdateDataAsync(object fields)
        {
            return _db.Commit(new[] { new PendingWrite { Path = Path, Kind = WriteKind.Update, Data = fields } });
        }

        public Task UpdateDataAsync(string field, object value)
        {
            return _db.Commit(new[] { new PendingWrite { Path = Path, Kind = WriteKind.Update, Field = field, Data = value } });
        }

        /// <summary>
        /// Sub-collections stay, as in Firestore.
        /// </summary>
        public Task DeleteDocumentAsync()
        {
            return _db.Commit(new[] { new PendingWrite { Path = Path, Kind = WriteKind.Delete } });
        }

        public IListenerRegistration AddSnapshotListener(Action<IDocumentSnapshot, Exception> listener)
        {
            return _db.Listen(new ListenerRegistration(_db) { DocumentPath = Path, DocumentListener = listener });
        }
    }

    /// <summary>
    /// Holds its own copy of the data taken at read time.
    /// </summary>
    internal sealed class DocumentSnapshot : IDocumentSnapshot
    {
        private readonly Dictionary<string, object> _data;

        internal DocumentSnapshot(InMemoryFirestore db, string path, Dictionary<string, object> data)
        {
            Reference = new DocumentReference(db, path);
            _data = data;
        }

        public string Id => Reference.Id;
        public bool Exists => _data != null;
        public IDictionary<string, object> Data => _data;
        public IDocumentReference Reference { get; }

        public T ToObject<T>()
        {
            return DocumentMapper.ToObject<T>(Id, _data);
        }
    }

    internal sealed class QuerySnapshot : IQuerySnapshot
    {
        private readonly List<IDocumentSnapshot> _documents;

        internal QuerySnapshot(List<IDocumentSnapshot> documents)
        {
            _documents = documents;
        }

        public IEnumerable<IDocumentSnapshot> Documents => _documents;
        public int Count => _documents.Count;
        public bool IsEmpty => _documents.Count == 0;

        public IEnumerable<T> ToObjects<T>()
        {
            return _documents.Select(x => x.ToObject<T>()).ToList();
        }
    }

    /// <summary>
    /// Collects writes; CommitAsync applies all of them or none.
    /// </summary>
    internal class WriteBatch : IWriteBatch
    {
        protected readonly InMemoryFirestore _db;

        internal WriteBatch(InMemoryFirestore db)
        {
            _db = db;
        }

        internal List<PendingWrite> Writes { get; } = new List<PendingWrite>();

        public void UpdateData(IDocumentReference document, object fields)
        {
            Writes.Add(new PendingWrite { Path = document.Path, Kind = WriteKind.Update, Data = fields });
        }

        public void UpdateData(IDocumentReference document, string field, object value)
        {
            Writes.Add(new PendingWrite { Path = document.Path, Kind = WriteKind.Update, Field = field, Data = value });
        }

        public Task CommitAsync()
        {
            return _db.Commit(Writes);
        }
    }

    /// <summary>
    /// Reads see the committed store; the writes are applied together when the body returns.
    /// </summary>
    internal sealed class Transaction : WriteBatch, ITransaction
    {
        internal Transaction(InMemoryFirestore db) : base(db)
        {
        }

        public IDocumentSnapshot GetDocument(IDocumentReference document)
        {
            // Nothing stops a read from following an UpdateData call here, whereas Firestore
            // requires every read in a transaction to come before its first write.
            return _db.GetSnapshot(document.Path);
        }
    }

    internal sealed class ListenerRegistration : IListenerRegistration
    {
        private readonly InMemoryFirestore _db;

        internal ListenerRegistration(InMemoryFirestore db)
        {
            _db = db;
        }

        internal Query Query { get; set; }
        internal Action<IQuerySnapshot, Exception> QueryListener { get; set; }
        internal string DocumentPath { get; set; }
        internal Action<IDocumentSnapshot, Exception> DocumentListener { get; set; }
        internal volatile bool IsRemoved;

        public void Remove()
        {
            _db.RemoveListener(this);
        }

        internal void Fire(IQuerySnapshot snapshot)
        {
            if (!IsRemoved)
            {
                // The error argument is always null here; a real listener can instead be handed an
                // error, for example when access is denied, and then gets no snapshot.
                QueryListener(snapshot, null);
            }
        }

        internal void Fire(IDocumentSnapshot snapshot)
        {
            if (!IsRemoved)
            {
                DocumentListener(snapshot, null);
            }
        }
    }
}
