/*
 * Declares a lookup that turns a key string into a file path.
 */
namespace NorteTra.MobileOAM.Client.Services {
    public interface IImageService {
        string GetFilePath(string key);
    }
}
