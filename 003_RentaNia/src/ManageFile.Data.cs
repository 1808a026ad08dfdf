using System.Collections.Generic;

namespace RentaNia
{
    public partial class ManageFile
    {
        public static List<int> AttachmentIds = new List<int>();
        public static string thumbnailurl;
    }
}
