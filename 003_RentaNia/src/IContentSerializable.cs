/*
 * Contract for saving and loading content, each call returning a bool.
 */
namespace RentaNia
{
    public interface IContentSerializable
    {
        bool SaveContent();
        bool LoadContent();
    }
}
