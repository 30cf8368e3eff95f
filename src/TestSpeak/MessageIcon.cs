/*
 * Lists message icon kinds, some paired with OK/Cancel, as integer codes 0 to 6.
 */
using System.Windows.Forms;
using System.Web;

namespace TestSpeak
{
    public enum MessageIcon
    {
        Information = 0,
        Question = 1,
        Warning = 2,
        WarningOKCancel = 3,
        Hand = 4,
        Stop = 5,
        StopOKCancel =6
      }
}
