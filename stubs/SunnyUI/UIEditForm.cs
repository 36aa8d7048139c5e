// Stand-in for the SunnyUI package, which the registry does not serve: an edit dialog with
// OK and Cancel buttons along its bottom.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form
    {
        protected Button btnOK;
        protected Button btnCancel;
        private bool stayOpen;

        public UIEditForm()
        {
            ClientSize = new Size(560, 480);
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
            btnOK = new OkButton { Name = "btnOK", Text = "OK" };
            btnCancel.SetBounds(450, 442, 100, 30);
            btnOK.SetBounds(340, 442, 100, 30);
            btnCancel.Anchor = btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        // A Click handler that sets None keeps the dialog open.
        public new DialogResult DialogResult
        {
            get => base.DialogResult;
            set { stayOpen = value == DialogResult.None; base.DialogResult = value; }
        }

        // Mono closes a modal form as soon as its DialogResult is set, so OK is set only after the
        // Click handlers have run, as .NET does it.
        private class OkButton : Button
        {
            protected override void OnClick(EventArgs e)
            {
                var form = (UIEditForm)FindForm();
                form.stayOpen = false;
                base.OnClick(e);
                if (!form.stayOpen) form.DialogResult = DialogResult.OK;
            }
        }
    }
}
