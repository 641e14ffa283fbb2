/*
 * Base for user controls that ORs a fixed class-style flag into the window creation parameters,
 * but only when the operating system reports the DropShadow feature.
 */
using System.Windows.Forms;

namespace ZALROZA.Controls
{
    public class BaseUserControl : UserControl
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (OSFeature.IsPresent(SystemParameter.DropShadow))
                {
                    cp.ClassStyle |= 0x00020000;
                }
                return cp;
            }
        }
    }
}
