/*
 * Downloads a URL's bytes with a new HttpClient for each call, disposed after the await; failures
 * reach the caller as exceptions.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace CyteRel.Core.Local_Storage
{
    public static class ImageDownloader
    {
        public static async Task<byte[]> DownloadImageFromUrl(string url)
        {
            using (var client = new HttpClient())
            {
                return await client.GetByteArrayAsync(url);
            }
        }
    }
}
