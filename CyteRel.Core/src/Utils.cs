/*
 * Runs async data calls with shared error handling that turns common Firestore failures into
 * user-facing dialogs, and exposes the current connectivity state.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Plugin.CloudFirestore;
using Plugin.Connectivity;
using Plugin.FirebaseAuth;
using Plugin.FirebaseStorage;

namespace CyteRel.Core
{
    public static class Utils
    {
        public static bool NoNetworkConnection => !CrossConnectivity.Current.IsConnected;

        /// <summary>
        /// When offline, any exception shows the no-network dialog and is rethrown. Otherwise,
        /// Firestore PermissionDenied, NotFound and Unavailable errors show a message, then
        /// onException runs and default(T) is returned, which is null for a reference type. Every
        /// other exception, including auth and storage ones, is rethrown without a dialog.
        /// </summary>
        public static async Task<T> Fetch<T>(Func<Task<T>> task, Action onException = null)
        {
            try
            {
                return await task();
            }
            catch (Exception exception)
            {
                if (!CrossConnectivity.Current.IsConnected)
                {
                    Dialogs.NoNetwork();
                    throw exception;
                }

                switch (exception)
                {
                    case CloudFirestoreException firestoreException:
                    {
                        if (firestoreException.ErrorType == ErrorType.PermissionDenied)
                            Dialogs.Error("You shouldn't be doing this! Aborting action.");
                        else if (firestoreException.ErrorType == ErrorType.NotFound)
                            Dialogs.Error("Something related to this has been deleted, aborting action.");
                        else if (firestoreException.ErrorType == ErrorType.Unavailable)
                            Dialogs.Error(
                                "Your device seems to be offline. Please make sure you have an active internet connection for the best experience.");
                        else
                            throw firestoreException;
                        break;
                    }
                    case FirebaseAuthException firebaseAuthException:
                        throw firebaseAuthException;
                    case FirebaseStorageException firebaseStorageException:
                        throw firebaseStorageException;
                    default:
                        throw exception;
                }

                // Reached only after one of the three handled Firestore errors, since every other
                // branch throws.
                onException?.Invoke();
                return default(T);
            }
        }

        /// <summary>
        /// This overload has no handling: exceptions from the task reach the caller unchanged and
        /// no dialog is shown.
        /// </summary>
        public static async Task Fetch(Func<Task> task)
        {
            await task();
        }
    }
}
