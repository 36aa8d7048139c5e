// Stand-in for the SunnyUI package, which the registry does not serve: an edit dialog with
// OK and Cancel buttons along its bottom.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form
    {
        protected Button btnOK;
        protected Button btnCancel;

        public UIEditForm()
        {
            ClientSize = new Size(560, 480);
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
            btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
            btnCancel.SetBounds(450, 442, 100, 30);
            btnOK.SetBounds(340, 442, 100, 30);
            btnCancel.Anchor = btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }
}
