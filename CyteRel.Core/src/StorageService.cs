/*
 * Uploads profile images and post media to Firebase Storage and returns download URLs or storage
 * references. Each profile image goes to one fixed path under the signed-in user's uid, so every
 * upload replaces the previous image. The file-path overload and the byte-array overload store the
 * same object and differ only in the put call, and only the file-path overload runs inside
 * Utils.Fetch. Post media are stored under videos/, keyed by post id, and uploaded concurrently.
 */
using Plugin.FirebaseStorage;
using System;
using System.Threading.Tasks;
using CyteRel.Core.Services.Interfaces;
using MvvmCross;
using Plugin.FirebaseAuth;

namespace CyteRel.Core
{
    public class StorageService : IStorageService
    {
        private IAuthenticationService _auth => Mvx.IoCProvider.Resolve<IAuthenticationService>();

        public async Task<Uri> UploadProfilePicture(string filePath) => await Utils.Fetch(async () =>
        {
            // CurrentUser must be non-null here, so a user has to be signed in before this is
            // called.
            string uid = CrossFirebaseAuth.Current.Instance.CurrentUser.Uid;
            IStorageReference storageReference = CrossFirebaseStorage.Current.Instance.RootReference
                .GetChild($"users/{uid}/images/profileImage.jpg");

            MetadataChange metadata = new MetadataChange
            {
                ContentType = "image/jpg"
            };

            await storageReference.PutFileAsync(filePath, metadata);

            // The URL is requested only after the put has been awaited, so it points at the newly
            // stored object.
            return await storageReference.GetDownloadUrlAsync();
        });

        public async Task<Uri> UploadProfilePicture(byte[] byteArray)
        {
            string uid = CrossFirebaseAuth.Current.Instance.CurrentUser.Uid;
            IStorageReference storageReference = CrossFirebaseStorage.Current.Instance.RootReference
                .GetChild($"users/{uid}/images/profileImage.jpg");

            MetadataChange metadata = new MetadataChange
            {
                ContentType = "image/jpg"
            };

            await storageReference.PutBytesAsync(byteArray, metadata);

            return await storageReference.GetDownloadUrlAsync();
        }


        public async Task<(IStorageReference thumbnailReference, IStorageReference filePathReference)> UploadPostMedia(string postId, string videoPath, byte[] thumbnailByteArray) => await Utils.Fetch(async () =>
        {
            try
            {
                // Both uploads start before anything is awaited, so they run at the same time;
                // Task.WhenAll rethrows if either one fails.
                var thumbnailTask = UploadThumbnail(postId, thumbnailByteArray);
                var videoTask = UploadVideo(postId, videoPath);

                await Task.WhenAll(thumbnailTask, videoTask);

                // Reading Result does not block here because WhenAll has already completed both
                // tasks.
                return (thumbnailTask.Result, videoTask.Result);
            }
            catch (Exception ex)
            {
                // On failure the caller gets (null, null) and must check both items; an upload
                // that finished before the other failed stays stored.
                Dialogs.Error($"Error uploading post: {ex}");
                return (null, null);
            }
            
        });

        private async Task<IStorageReference> UploadThumbnail(string postId, byte[] thumbnailByteArray)
        {
            // For post id "abc" the two objects are videos/abc_thumbnail.jpg and
            // videos/abc_video.mp4, so reusing a post id overwrites both.
            IStorageReference storageReference = CrossFirebaseStorage.Current.Instance.RootReference.GetChild($"videos/{postId}_thumbnail.jpg");

            MetadataChange metadata = new MetadataChange
            {
                ContentType = "image/jpg"
            };

            await storageReference.PutBytesAsync(thumbnailByteArray, metadata);

            return storageReference;
        }

        private async Task<IStorageReference> UploadVideo(string postId, string filePath)
        {
            IStorageReference storageReference = CrossFirebaseStorage.Current.Instance.RootReference.GetChild($"videos/{postId}_video.mp4");

            MetadataChange metadata = new MetadataChange
            {
                ContentType = "video/mp4"
            };

            await storageReference.PutFileAsync(filePath, metadata);

            return storageReference;
        }

    }
}
