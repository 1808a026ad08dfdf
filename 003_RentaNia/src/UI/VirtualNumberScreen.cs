using System;
using System.Drawing;
using System.Windows.Forms;
using RentaNia.DataAccess;
using RentaNia.Helpers;
using RentaNia.Models;

namespace RentaNia.UI
{
    /// <summary>
    /// Gets the business a number for the patient scheduling chat: looks up the numbers on offer
    /// for an area code (GetVirtualNumbersList) and lists them, then buys the chosen one (BuyNumber). The answers
    /// of the billing service are shown as they come; a purchase reloads the own numbers.
    /// </summary>
    public class VirtualNumberScreen : Form
    {
        private readonly TextBox txtAreaCode = new TextBox { Location = new Point(110, 12), Width = 90 };
        private readonly TextBox txtNumber = new TextBox { Location = new Point(110, 192), Width = 195 };
        private readonly Label lblNumbers = new Label { Location = new Point(12, 42), Size = new Size(296, 20) };
        private readonly ListBox lstNumbers = new ListBox { Location = new Point(12, 64), Size = new Size(296, 120), DisplayMember = "friendly_name", ValueMember = "phone_number" };

        public VirtualNumberScreen()
        {
            Name = "VirtualNumberScreen";
            Text = "Virtual Number";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(320, 260);
            Button btnSearch = new Button { Text = "Search", Location = new Point(205, 10), Width = 100 };
            Button btnBuy = new Button { Text = "Buy Number", Location = new Point(205, 225), Width = 100 };
            btnSearch.Click += btnSearch_Click;
            btnBuy.Click += btnBuy_Click;
            lstNumbers.SelectedIndexChanged += lstNumbers_SelectedIndexChanged;
            Controls.AddRange(new Control[] { new Label { Text = "Area code", Location = new Point(12, 15), AutoSize = true }, txtAreaCode, btnSearch, lblNumbers, lstNumbers,
                new Label { Text = "Number", Location = new Point(12, 195), AutoSize = true }, txtNumber, btnBuy });
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            VirtualNumbersList numbers = new DataAcessLayer().GetVirtualNumbersList(10, txtAreaCode.Text);
            lblNumbers.Text = numbers == null ? "The number service could not be reached." : numbers.message;
            lstNumbers.DataSource = numbers?.result;
        }

        /// <summary>
        /// A number chosen from the list is the one to buy.
        /// </summary>
        private void lstNumbers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstNumbers.SelectedItem is BuyNumberData number) txtNumber.Text = number.phone_number;
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataAcessLayer objData = new DataAcessLayer();
            ResultMessage result = objData.BuyNumber(txtNumber.Text, txtNumber.Text, Convert.ToInt32(LoginNew.LoginUserBusinessInfo.BussinessID));
            Cursor.Current = Cursors.Default;
            MsgBox.Show(result == null ? "The number service could not be reached." : result.message, "Information", MsgBox.Buttons.OK, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);
            if (result != null && result.status == 200)
            {
                UI.TreeviewHome.MyNumberResult = objData.GetMyNumber();
                Close();
            }
        }
    }
}
