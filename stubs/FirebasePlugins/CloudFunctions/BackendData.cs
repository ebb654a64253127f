// Stand-in for the app's Firebase backend: the data that only the server's operators write (the curated artist and
// location lists, accounts set up by hand such as an admin), read at start from the file that the setting
// CYTEREL_BACKEND_DATA names. Without the setting the backend starts empty.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Plugin.CloudFirestore;
using Plugin.FirebaseAuth;

namespace CloudFunctions
{
    /// <summary>
    /// The file: { "collections": { "path": [ { fields }, ... ] }, "accounts": [ { "uid", "email", "password",
    /// "user": { the fields of users/{uid} } } ] }, read once; the database and the sign-in service each load their part when made.
    /// </summary>
    internal sealed class BackendData
    {
        private static readonly Lazy<BackendData> _file = new Lazy<BackendData>(Read);

        public Dictionary<string, List<Dictionary<string, object>>> Collections { get; set; } = new Dictionary<string, List<Dictionary<string, object>>>();

        public List<Account> Accounts { get; set; } = new List<Account>();

        internal static void Load(IFirestore db)
        {
            var data = _file.Value;
            foreach (var collection in data.Collections)
            {
                foreach (var document in collection.Value)
                {
                    db.GetCollection(collection.Key).AddDocumentAsync(document);
                }
            }
            foreach (var account in data.Accounts)
            {
                db.GetCollection("users").GetDocument(account.Uid).SetDataAsync(account.User);
            }
        }

        internal static void Load(InMemoryAuth auth)
        {
            foreach (var account in _file.Value.Accounts)
            {
                auth.AddAccount(account.Uid, account.Email, account.Password);
            }
        }

        private static BackendData Read()
        {
            var path = Environment.GetEnvironmentVariable("CYTEREL_BACKEND_DATA");
            return string.IsNullOrEmpty(path) ? new BackendData() : JsonConvert.DeserializeObject<BackendData>(File.ReadAllText(path));
        }

        internal sealed class Account
        {
            public string Uid { get; set; }
            public string Email { get; set; }
            public string Password { get; set; }
            public Dictionary<string, object> User { get; set; } = new Dictionary<string, object>();
        }
    }
}
