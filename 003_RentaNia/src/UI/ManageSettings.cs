using System;
using System.Drawing;
using System.Windows.Forms;

namespace RentaNia.UI
{
    /// <summary>
    /// The settings window: the modifier and key of the screen-capture hotkey, saved to the user
    /// settings (the hotkey is registered with them at the next start).
    /// </summary>
    public class ManageSettings : Form
    {
        private readonly ComboBox cmbModifier = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 12), Width = 150 };
        private readonly ComboBox cmbKey = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 42), Width = 150 };

        public ManageSettings()
        {
            Name = "ManageSettings";
            Text = "Settings";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(280, 115);
            cmbModifier.Items.AddRange(new object[] { Keys.None, Keys.Control, Keys.Alt, Keys.Shift });
            for (Keys k = Keys.A; k <= Keys.Z; k++) cmbKey.Items.Add(k);
            for (Keys k = Keys.F1; k <= Keys.F12; k++) cmbKey.Items.Add(k);
            cmbModifier.SelectedItem = Properties.Settings.Default.Modifers;
            cmbKey.SelectedItem = Properties.Settings.Default.KeySet;
            Button btnSave = new Button { Text = "Save", Location = new Point(160, 78), Width = 100 };
            btnSave.Click += btnSave_Click;
            Controls.AddRange(new Control[] { new Label { Text = "Modifier", Location = new Point(12, 15), AutoSize = true }, cmbModifier,
                new Label { Text = "Key", Location = new Point(12, 45), AutoSize = true }, cmbKey, btnSave });
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbModifier.SelectedItem != null) Properties.Settings.Default.Modifers = (Keys)cmbModifier.SelectedItem;
            if (cmbKey.SelectedItem != null) Properties.Settings.Default.KeySet = (Keys)cmbKey.SelectedItem;
            Properties.Settings.Default.Save();
            Close();
        }
    }
}
