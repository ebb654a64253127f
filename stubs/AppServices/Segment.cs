// Stand-in for Segment's Analytics.Xamarin: the client keeps every call it is given, nothing is sent.
using System.Collections.Generic;
using System.Threading.Tasks;
using Segment.Model;

namespace Segment
{
    public static class Analytics
    {
        /// <summary>
        /// Null until Initialize runs, as with the real library.
        /// </summary>
        public static Client Client { get; private set; }

        public static void Initialize(string writeKey)
        {
            Client = new Client(writeKey);
        }
    }

    public class Client
    {
        public string WriteKey { get; }

        /// <summary>
        /// Each call as (kind, userId, name, properties, options); kind is identify, screen or track.
        /// </summary>
        public List<(string Kind, string UserId, string Name, IDictionary<string, object> Properties, Options Options)> Calls { get; }
            = new List<(string, string, string, IDictionary<string, object>, Options)>();

        public int Flushes { get; private set; }

        public Client(string writeKey)
        {
            WriteKey = writeKey;
        }

        public void Identify(string userId, IDictionary<string, object> traits, Options options)
            => Keep("identify", userId, null, traits, options);

        public void Screen(string userId, string name, Options options)
            => Keep("screen", userId, name, null, options);

        public void Track(string userId, string eventName, IDictionary<string, object> properties, Options options)
            => Keep("track", userId, eventName, properties, options);

        public Task FlushAsync()
        {
            Flushes++;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Keeps every call as given, with no check that a user id or anonymous id, or for screen
        /// and track a name, is there, which the library makes before it queues a call.
        /// </summary>
        void Keep(string kind, string userId, string name, IDictionary<string, object> properties, Options options)
        {
            lock (Calls)
            {
                Calls.Add((kind, userId, name, properties, options));
            }
        }
    }
}

namespace Segment.Model
{
    public class Traits : Dictionary<string, object>
    {
    }

    public class Context : Dictionary<string, object>
    {
    }

    public class Options
    {
        public string AnonymousId { get; private set; }
        public Context Context { get; private set; }

        public Options SetAnonymousId(string anonymousId)
        {
            AnonymousId = anonymousId;
            return this;
        }

        public Options SetContext(Context context)
        {
            Context = context;
            return this;
        }
    }
}
