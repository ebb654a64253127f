using Plugin.FirebaseStorage;
using System;
using System.Threading.Tasks;

namespace CyteRel.Core.Services.Interfaces
{
	public interface IStorageService
	{
		Task<Uri> UploadProfilePicture(string filePath);

		/// <summary>
		/// This overload takes image bytes already in memory instead of a file path.
		/// </summary>
		Task<Uri> UploadProfilePicture(byte[] byteArray);

		/// <summary>
		/// Returns references to both uploaded files, the thumbnail and the compressed video.
		/// </summary>
		Task<(IStorageReference thumbnailReference, IStorageReference filePathReference)> UploadPostMedia(string postId, string videoPath, byte[] thumbnailByteArray);
	}
}
