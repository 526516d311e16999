/*
 * Enumerates popup kinds; members count up from 0, and Grid is fixed at 10.
 */
using System.Windows.Forms;

namespace JXC_MIS.UserTier.CommonForm
{
    public enum _RefertoTypeFlags
	{
		ListView,
		Date,
		ListBox,
		Tree,
		FilePath,
		Text,
		Grid = 10
	}
}
