using System;
using System.Drawing;
using System.Runtime.InteropServices;
using DVASPECT = System.Runtime.InteropServices.ComTypes.DVASPECT;

namespace QuadrupleALSCDE {
	/// <summary>
	/// The OLE object interface of the browser's document, in vtable order up to GetExtent; the
	/// methods before SetExtent are never called and keep only their slots.
	/// </summary>
	[ComImport, Guid("00000112-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IOleObject {
		void SetClientSite();
		void GetClientSite();
		void SetHostNames();
		void Close();
		void SetMoniker();
		void GetMoniker();
		void InitFromData();
		void GetClipboardData();
		void DoVerb();
		void EnumVerbs();
		void Update();
		void IsUpToDate();
		void GetUserClassID();
		void GetUserType();
		[PreserveSig]
		int SetExtent(DVASPECT dwDrawAspect, ref Size pSizel);
		[PreserveSig]
		int GetExtent(DVASPECT dwDrawAspect, out Size pSizel);
	}
}
