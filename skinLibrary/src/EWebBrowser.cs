/*
 * Extends the WinForms web browser so that, as soon as the native browser object is attached, it
 * is switched to silent mode. The native interface is held from AttachInterfaces until
 * DetachInterfaces clears it.
 */
namespace skinLibrary
{
    using System.Security.Permissions;
    using System.Windows.Forms;

    public class EWebBrowser : WebBrowser
    {
        private SHDocVw.IWebBrowser2 Iwb2;//WebBrowser Control属性和方法的对象。

        [PermissionSetAttribute( SecurityAction.LinkDemand, Name = "FullTrust" )]
        [PermissionSetAttribute( SecurityAction.InheritanceDemand, Name = "FullTrust" )]
        [PermissionSetAttribute( SecurityAction.Demand, Name = "FullTrust" )]
        protected override void AttachInterfaces( object nativeActiveXObject )
        {
            // The cast assumes the attached ActiveX object implements IWebBrowser2, which the
            // Silent setting below needs.
            Iwb2 = (SHDocVw.IWebBrowser2)nativeActiveXObject;
            Iwb2.Silent = true;//屏蔽所有脚本错误提示。
            base.AttachInterfaces( nativeActiveXObject );
        }

        [PermissionSetAttribute( SecurityAction.LinkDemand, Name = "FullTrust" )]
        [PermissionSetAttribute( SecurityAction.InheritanceDemand, Name = "FullTrust" )]
        [PermissionSetAttribute( SecurityAction.Demand, Name = "FullTrust" )]
        protected override void DetachInterfaces()
        {
            // Clearing the field keeps no reference to a native object the base control has
            // detached.
            Iwb2 = null;
            base.DetachInterfaces();
        }
    }
}
