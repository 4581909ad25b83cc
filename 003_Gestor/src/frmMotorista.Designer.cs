// Designer part: the container its Dispose releases.
namespace Gestor
{
    partial class frmMotorista
    {
        private System.ComponentModel.IContainer components = null;
    }
}
