/*
 * Holds command identifier 0x0500 named cmdidCustomizeCommentsExtender.
 */
namespace SyvoRix.VS10X.XComments
{
	internal static class CmdIDs
	{
		public const int cmdidCustomizeCommentsExtender = 0x0500;
	}
}
