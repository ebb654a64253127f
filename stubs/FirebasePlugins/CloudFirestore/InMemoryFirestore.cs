// Stand-in for Plugin.CloudFirestore (database): an in-process document store with atomic writes, queries and listeners.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Plugin.CloudFirestore
{
    internal enum WriteKind
    {
        Set,
        Update,
        Delete
    }

    /// <summary>
    /// One write waiting for a commit. An update with a Field writes that dotted path only.
    /// </summary>
    internal sealed class PendingWrite
    {
        public string Path;
        public WriteKind Kind;
        public object Data;
        public bool Merge;
        public string Field;
    }

    /// <summary>
    /// Documents are kept per collection path ("users", "users/{uid}/notifications"), sorted by id. One lock guards
    /// everything; every call completes before it returns. Listeners are called after the lock is released, before the
    /// write's task is handed back.
    /// </summary>
    internal sealed class InMemoryFirestore : IFirestore
    {
        private readonly object _sync = new object();
        private readonly Dictionary<string, SortedDictionary<string, Dictionary<string, object>>> _collections =
            new Dictionary<string, SortedDictionary<string, Dictionary<string, object>>>(StringComparer.Ordinal);
        private readonly List<ListenerRegistration> _listeners = new List<ListenerRegistration>();

        public ICollectionReference GetCollection(string collectionPath)
        {
            return new CollectionReference(this, collectionPath.Trim('/'));
        }

        public IWriteBatch CreateBatch()
        {
            return new WriteBatch(this);
        }

        public Task RunTransactionAsync(Action<ITransaction> updateFunction)
        {
            return RunTransactionAsync<object>(transaction =>
            {
                updateFunction(transaction);
                return null;
            });
        }

        /// <summary>
        /// The body runs under the lock, so no other write comes between its reads and its writes.
        /// </summary>
        public Task<T> RunTransactionAsync<T>(Func<ITransaction, T> updateFunction)
        {
            try
            {
                T result;
                List<Action> notifications;
                lock (_sync)
                {
                    var transaction = new Transaction(this);
                    // The body runs once, under the lock. Firestore may run a transaction function
                    // several times when documents it read change before the commit, so side
                    // effects in the body that repeat there happen only once here.
                    result = updateFunction(transaction);
                    notifications = CommitLocked(transaction.Writes);
                }
                Notify(notifications);
                return Task.FromResult(result);
            }
            catch (Exception exception)
            {
                return Task.FromException<T>(exception);
            }
        }

        internal Task Commit(IReadOnlyList<PendingWrite> writes)
        {
            try
            {
                List<Action> notifications;
                lock (_sync)
                {
                    notifications = CommitLocked(writes);
                }
                Notify(notifications);
                return Task.CompletedTask;
            }
            catch (Exception exception)
            {
                return Task.FromException(exception);
            }
        }

        internal DocumentSnapshot GetSnapshot(string documentPath)
        {
            lock (_sync)
            {
                return new DocumentSnapshot(this, documentPath, FieldValues.CopyMap(ReadLocked(documentPath)));
            }
        }

        internal QuerySnapshot RunQuery(Query query)
        {
            lock (_sync)
            {
                return RunQueryLocked(query);
            }
        }

        internal IListenerRegistration Listen(ListenerRegistration registration)
        {
            Action first;
            lock (_sync)
            {
                _listeners.Add(registration);
                first = SnapshotFor(registration);
            }
            // The first snapshot is delivered on the calling thread before Listen returns.
            // Firestore delivers listener events asynchronously, after the registration has been
            // handed back.
            Notify(new List<Action> { first });
            return registration;
        }

        internal void RemoveListener(ListenerRegistration registration)
        {
            lock (_sync)
            {
                registration.IsRemoved = true;
                _listeners.Remove(registration);
            }
        }

        private static (string collection, string id) Split(string documentPath)
        {
            var slash = documentPath.LastIndexOf('/');
            return (documentPath.Substring(0, slash), documentPath.Substring(slash + 1));
        }

        private Dictionary<string, object> ReadLocked(string documentPath)
        {
            var (collection, id) = Split(documentPath);
            return _collections.TryGetValue(collection, out var documents) && documents.TryGetValue(id, out var data) ? data : null;
        }

        /// <summary>
        /// All writes are worked out first; one failing (an update of a missing document) leaves the store untouched.
        /// </summary>
        private List<Action> CommitLocked(IReadOnlyList<PendingWrite> writes)
        {
            // One reading of this machine's clock serves every server timestamp in the commit;
            // Firestore stamps such fields with the backend's time instead.
            var now = DateTime.UtcNow;
            var staged = new Dictionary<string, Dictionary<string, object>>(StringComparer.Ordinal);
            foreach (var write in writes)
            {
                var current = staged.TryGetValue(write.Path, out var pending) ? pending : ReadLocked(write.Path);
                staged[write.Path] = Apply(write, current, now);
            }
            foreach (var entry in staged)
            {
                var (collection, id) = Split(entry.Key);
                if (!_collections.TryGetValue(collection, out var documents))
                {
                    documents = new SortedDictionary<string, Dictionary<string, object>>(StringComparer.Ordinal);
                    _collections[collection] = documents;
                }
                if (entry.Value == null)
                {
                    documents.Remove(id);
                }
                else
                {
                    documents[id] = entry.Value;
                }
            }
            var collections = new HashSet<string>(staged.Keys.Select(x => Split(x).collection), StringComparer.Ordinal);
            // Every listener on a touched collection or document gets a fresh snapshot, even when
            // its results did not change. Firestore raises no event for a query listener whose
            // results stay the same.
            return _listeners
                .Where(x => x.Query != null ? collections.Contains(x.Query.CollectionPath) : staged.ContainsKey(x.DocumentPath))
                .Select(SnapshotFor)
                .ToList();
        }

        private static Dictionary<string, object> Apply(PendingWrite write, Dictionary<string, object> current, DateTime now)
        {
            if (write.Kind == WriteKind.Delete)
            {
                return null;
            }
            if (write.Kind == WriteKind.Set)
            {
                var map = DocumentMapper.ToMap(write.Data, current, now);
                if (!write.Merge || current == null)
                {
                    return map;
                }
                // Merging is one level deep here: a nested map in the new data replaces the stored
                // map whole. Firestore's merge also keeps the nested fields that the new data
                // leaves out.
                var merged = FieldValues.CopyMap(current);
                foreach (var field in map)
                {
                    merged[field.Key] = field.Value;
                }
                return merged;
            }
            if (current == null)
            {
                throw new CloudFirestoreException($"No document to update: {write.Path}", ErrorType.NotFound);
            }
            var updated = FieldValues.CopyMap(current);
            if (write.Field == null)
            {
                foreach (var field in DocumentMapper.ToMap(write.Data, current, now))
                {
                    updated[field.Key] = field.Value;
                }
            }
            else
            {
                var stored = FieldValues.GetPath(current, write.Field) as Dictionary<string, object>;
                FieldValues.SetPath(updated, write.Field, DocumentMapper.ToValue(write.Data, stored, now));
            }
            return updated;
        }

        private Action SnapshotFor(ListenerRegistration registration)
        {
            if (registration.Query != null)
            {
                var snapshot = RunQueryLocked(registration.Query);
                return () => registration.Fire(snapshot);
            }
            var document = new DocumentSnapshot(this, registration.DocumentPath, FieldValues.CopyMap(ReadLocked(registration.DocumentPath)));
            return () => registration.Fire(document);
        }

        /// <summary>
        /// A listener that throws does not fail the write that woke it; the error goes to standard error.
        /// </summary>
        private static void Notify(List<Action> notifications)
        {
            foreach (var notification in notifications)
            {
                try
                {
                    notification();
                }
                catch (Exception exception)
                {
                    Console.Error.WriteLine($"Firestore stand-in: a snapshot listener threw {exception}");
                }
            }
        }

        /// <summary>
        /// Firestore's order whatever the call order: filters, order by (documents lacking an ordered field left out,
        /// document id last), start after, limit.
        /// </summary>
        private QuerySnapshot RunQueryLocked(Query query)
        {
            _collections.TryGetValue(query.CollectionPath, out var documents);
            var rows = (documents ?? new SortedDictionary<string, Dictionary<string, object>>())
                .Where(x => query.Filters.All(f => FieldValues.TryGetPath(x.Value, f.Field, out var value) && FieldValues.AreEqual(value, f.Value)))
                .Where(x => query.Orders.All(o => FieldValues.TryGetPath(x.Value, o.Field, out _)))
                .Select(x => (id: x.Key, data: x.Value))
                .ToList();
            rows.Sort((a, b) => CompareRow(query, a.data, a.id, query.Orders.Select(o => FieldValues.GetPath(b.data, o.Field)).ToArray(), b.id));

            object[] cursor = null;
            string cursorId = null;
            if (query.CursorDocument != null)
            {
                var cursorData = query.CursorDocument.Data == null ? null : new Dictionary<string, object>(query.CursorDocument.Data);
                cursor = query.Orders.Select(o => FieldValues.GetPath(cursorData, o.Field)).ToArray();
                cursorId = query.CursorDocument.Id;
            }
            else if (query.CursorValues != null)
            {
                cursor = query.CursorValues;
            }
            IEnumerable<(string id, Dictionary<string, object> data)> result = rows;
            if (cursor != null)
            {
                result = result.Where(x => CompareRow(query, x.data, x.id, cursor, cursorId) > 0);
            }
            if (query.Limit.HasValue)
            {
                result = result.Take((int)Math.Min(query.Limit.Value, int.MaxValue));
            }
            var snapshots = result
                .Select(x => (IDocumentSnapshot)new DocumentSnapshot(this, $"{query.CollectionPath}/{x.id}", FieldValues.CopyMap(x.data)))
                .ToList();
            return new QuerySnapshot(snapshots);
        }

        /// <summary>
        /// Compares a document with the order-by values (and id) of another position. A cursor of values alone, with
        /// no id, compares equal on ties, so start-after skips documents equal to it.
        /// </summary>
        private static int CompareRow(Query query, Dictionary<string, object> data, string id, object[] values, string otherId)
        {
            for (var i = 0; i < Math.Min(query.Orders.Count, values.Length); i++)
            {
                var result = FieldValues.Compare(FieldValues.GetPath(data, query.Orders[i].Field), values[i]);
                if (result != 0)
                {
                    return query.Orders[i].Descending ? -result : result;
                }
            }
            if (otherId == null)
            {
                return 0;
            }
            var byId = string.CompareOrdinal(id, otherId);
            return query.Orders.Count > 0 && query.Orders[query.Orders.Count - 1].Descending ? -byId : byId;
        }
    }
}
