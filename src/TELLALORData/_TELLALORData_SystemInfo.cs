#if UNITY_IOS
using System.Runtime.InteropServices;

namespace TELLALORData
{
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]
	public struct _TELLALORData_SystemInfo
	{
		public string systemName;
		public string systemPath;
		public string appPath;
		public string appVersion;
		public int appVersionCode;
	}
}
#endif
