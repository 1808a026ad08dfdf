using System;
using System.Drawing;
using System.Windows.Forms;
using RentaNia.DataAccess;
using RentaNia.Helpers;
using RentaNia.Models;

namespace RentaNia.UI
{
    /// <summary>
    /// Subscribes the business by registering a card (RegisterNewCustomer); the answer of the
    /// billing service is shown as it comes.
    /// </summary>
    public class SubscriptionScreen : Form
    {
        private readonly TextBox txtCardNumber = new TextBox(), txtMonth = new TextBox(), txtYear = new TextBox(), txtCvv = new TextBox(), txtName = new TextBox();

        public SubscriptionScreen()
        {
            Name = "SubscriptionScreen";
            Text = "Subscription";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(320, 210);
            string[] labels = { "Card number", "Month", "Year", "CVV", "Name on card" };
            TextBox[] boxes = { txtCardNumber, txtMonth, txtYear, txtCvv, txtName };
            for (int i = 0; i < boxes.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Location = new Point(12, 15 + i * 30), AutoSize = true });
                boxes[i].Location = new Point(110, 12 + i * 30);
                boxes[i].Width = 195;
                Controls.Add(boxes[i]);
            }
            Button btnSubscribe = new Button { Text = "Subscribe", Location = new Point(205, 170), Width = 100 };
            btnSubscribe.Click += btnSubscribe_Click;
            Controls.Add(btnSubscribe);
            AcceptButton = btnSubscribe;
        }

        private void btnSubscribe_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ResultMessage result = new DataAcessLayer().RegisterNewCustomer(txtCardNumber.Text, txtMonth.Text, txtYear.Text, txtCvv.Text, txtName.Text, Convert.ToInt32(LoginNew.LoginUserBusinessInfo.BussinessID));
            Cursor.Current = Cursors.Default;
            MsgBox.Show(result == null ? "The subscription service could not be reached." : result.message, "Information", MsgBox.Buttons.OK, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);
            if (result != null && result.status == 200) Close();
        }
    }
}
