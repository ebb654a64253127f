// Stand-in for Plugin.FirebaseAuth: a plain in-memory sign-in service (e-mail accounts, current user, auth state event, password reset requests).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Plugin.FirebaseAuth
{
    public interface IFirebaseAuth
    {
        IAuth Instance { get; }
    }

    /// <summary>
    /// One sign-in service per process.
    /// </summary>
    public static class CrossFirebaseAuth
    {
        private static readonly Lazy<IFirebaseAuth> _current = new Lazy<IFirebaseAuth>(() => new FirebaseAuthPlugin());

        public static IFirebaseAuth Current => _current.Value;

        private sealed class FirebaseAuthPlugin : IFirebaseAuth
        {
            public FirebaseAuthPlugin()
            {
                var auth = new InMemoryAuth();
                // The accounts that the server's operators set up exist from the start.
                CloudFunctions.BackendData.Load(auth);
                Instance = auth;
            }

            public IAuth Instance { get; }
        }
    }

    public interface IAuth
    {
        IUser CurrentUser { get; }
        event EventHandler<AuthStateEventArgs> AuthState;
        Task<IAuthResult> CreateUserWithEmailAndPasswordAsync(string email, string password);
        Task<IAuthResult> SignInWithEmailAndPasswordAsync(string email, string password);
        Task<IAuthResult> SignInWithCredentialAsync(IAuthCredential credential);
        Task SendPasswordResetEmailAsync(string email);
        void SignOut();
    }

    public interface IUser
    {
        string Uid { get; }
        string Email { get; }
        string DisplayName { get; }
        Uri PhotoUrl { get; }
    }

    public interface IAuthResult
    {
        IUser User { get; }
    }

    /// <summary>
    /// A provider's credential. No provider stands behind this stand-in, so signing in with one fails.
    /// </summary>
    public interface IAuthCredential
    {
    }

    public class AuthStateEventArgs : EventArgs
    {
        public AuthStateEventArgs(IAuth auth)
        {
            Auth = auth;
        }

        public IAuth Auth { get; }
    }

    public class FirebaseAuthException : Exception
    {
        public FirebaseAuthException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Accounts live in memory, keyed by e-mail (case does not matter). AuthState is raised synchronously after each
    /// sign-in, account creation and sign-out. Reset requests for known accounts are kept in SentPasswordResetEmails.
    /// </summary>
    public sealed class InMemoryAuth : IAuth
    {
        private const string UidCharacters = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
        private static readonly Regex _emailPattern = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        private readonly object _sync = new object();
        /// <summary>
        /// Accounts exist only in this process and are gone when it ends, unlike Firebase, which
        /// keeps them on its server.
        /// </summary>
        private readonly Dictionary<string, (UserRecord user, string password)> _accounts =
            new Dictionary<string, (UserRecord, string)>(StringComparer.OrdinalIgnoreCase);
        private readonly List<string> _sentPasswordResetEmails = new List<string>();
        /// <summary>
        /// Starts null on every process start; the real service restores the user last signed in on
        /// the device.
        /// </summary>
        private IUser _currentUser;

        public event EventHandler<AuthStateEventArgs> AuthState;

        public IUser CurrentUser
        {
            get
            {
                lock (_sync)
                {
                    return _currentUser;
                }
            }
        }

        /// <summary>
        /// The e-mail addresses a password reset was sent to, oldest first.
        /// </summary>
        public IReadOnlyList<string> SentPasswordResetEmails
        {
            get
            {
                lock (_sync)
                {
                    return _sentPasswordResetEmails.ToList();
                }
            }
        }

        public Task<IAuthResult> CreateUserWithEmailAndPasswordAsync(string email, string password)
        {
            return Run(() =>
            {
                CheckEmailAndPassword(email, password);
                if (password.Length < 6)
                {
                    throw new FirebaseAuthException("The given password is invalid. [ Password should be at least 6 characters ]");
                }
                var uid = new string(Enumerable.Range(0, 28).Select(_ => UidCharacters[Random.Shared.Next(UidCharacters.Length)]).ToArray());
                var user = new UserRecord(uid, email);
                lock (_sync)
                {
                    if (_accounts.ContainsKey(email))
                    {
                        throw new FirebaseAuthException("The email address is already in use by another account.");
                    }
                    _accounts[email] = (user, password);
                    _currentUser = user;
                }
                return user;
            });
        }

        public Task<IAuthResult> SignInWithEmailAndPasswordAsync(string email, string password)
        {
            return Run(() =>
            {
                CheckEmailAndPassword(email, password);
                lock (_sync)
                {
                    var account = FindAccount(email);
                    if (account.password != password)
                    {
                        throw new FirebaseAuthException("The password is invalid or the user does not have a password.");
                    }
                    _currentUser = account.user;
                    return account.user;
                }
            });
        }

        public Task<IAuthResult> SignInWithCredentialAsync(IAuthCredential credential)
        {
            return Task.FromException<IAuthResult>(
                new FirebaseAuthException("The supplied auth credential is malformed or has expired."));
        }

        public Task SendPasswordResetEmailAsync(string email)
        {
            try
            {
                CheckEmail(email);
                lock (_sync)
                {
                    _sentPasswordResetEmails.Add(FindAccount(email).user.Email);
                }
                return Task.CompletedTask;
            }
            catch (Exception exception)
            {
                return Task.FromException(exception);
            }
        }

        /// <summary>
        /// An account set up on the server (its uid chosen there); nobody is signed in by it.
        /// </summary>
        internal void AddAccount(string uid, string email, string password)
        {
            lock (_sync)
            {
                _accounts[email] = (new UserRecord(uid, email), password);
            }
        }

        public void SignOut()
        {
            lock (_sync)
            {
                _currentUser = null;
            }
            AuthState?.Invoke(this, new AuthStateEventArgs(this));
        }

        /// <summary>
        /// Runs a sign-in; on success the new state is announced before the task is handed back.
        /// </summary>
        private Task<IAuthResult> Run(Func<UserRecord> signIn)
        {
            UserRecord user;
            try
            {
                user = signIn();
            }
            catch (Exception exception)
            {
                return Task.FromException<IAuthResult>(exception);
            }
            AuthState?.Invoke(this, new AuthStateEventArgs(this));
            return Task.FromResult<IAuthResult>(new AuthResult(user));
        }

        private (UserRecord user, string password) FindAccount(string email)
        {
            if (!_accounts.TryGetValue(email, out var account))
            {
                throw new FirebaseAuthException("There is no user record corresponding to this identifier. The user may have been deleted.");
            }
            return account;
        }

        private static void CheckEmailAndPassword(string email, string password)
        {
            if (string.IsNullOrEmpty(password))
            {
                throw new FirebaseAuthException("Given String is empty or null");
            }
            CheckEmail(email);
        }

        private static void CheckEmail(string email)
        {
            if (string.IsNullOrEmpty(email))
            {
                throw new FirebaseAuthException("Given String is empty or null");
            }
            if (!_emailPattern.IsMatch(email))
            {
                throw new FirebaseAuthException("The email address is badly formatted.");
            }
        }

        private sealed class UserRecord : IUser
        {
            public UserRecord(string uid, string email)
            {
                Uid = uid;
                Email = email;
            }

            public string Uid { get; }
            public string Email { get; }
            /// <summary>
            /// Always null, and IUser here offers no way to set a profile, whereas Firebase users
            /// can be given a display name and photo.
            /// </summary>
            public string DisplayName => null;
            public Uri PhotoUrl => null;
        }

        private sealed class AuthResult : IAuthResult
        {
            public AuthResult(IUser user)
            {
                User = user;
            }

            public IUser User { get; }
        }
    }
}
