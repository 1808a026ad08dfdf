using System.Windows.Forms;

namespace RentaNia
{
    /// <summary>
    /// The edit window of the referral open in the home screen, which fills EditReferalInfo
    /// before opening it.
    /// </summary>
    public class EditReferal : Form
    {
        public static class EditReferalInfo
        {
            public static string FromBussinessID;
            public static string FromLocationID;
            public static string ToBussinessID;
            public static string ToLocationID;
            public static string FromBussinessName;
            public static string ToBussinessName;
            public static string ToDoctorName;
            public static string ToLocationName;
        }

        public EditReferal()
        {
            Name = "EditReferal";
            Text = "Edit Referral";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(360, 140);
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(12),
                Text = "Referral " + ViewSendReferal.ReferalID + "\nFrom: " + EditReferalInfo.FromBussinessName
                    + "\nTo: " + EditReferalInfo.ToBussinessName + ", " + EditReferalInfo.ToLocationName
                    + "\nDoctor: " + EditReferalInfo.ToDoctorName
            });
        }
    }
}
