// Stand-in for WebEye's WebCameraControl (a web-camera control), a device: a plain control with no
// camera behind it, so the forms that name it build and open. The program calls none of its members.
namespace WebEye.Controls.WinForms.WebCameraControl
{
    public class WebCameraControl : System.Windows.Forms.UserControl
    {
    }
}
