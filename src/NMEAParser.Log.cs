/*
 * Lists the kinds of log message, such as incoming, outgoing or error.
 */
using System.Windows.Forms;

namespace NaviViewer
{
	public enum LogMsgType
	{
		Incoming,
		Outgoing,
		Normal,
		Warning,
		Error
	}
}
