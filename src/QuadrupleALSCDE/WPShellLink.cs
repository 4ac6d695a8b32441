using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace QuadrupleALSCDE {
	/// <summary>
	/// A shell shortcut (.lnk) made through the Windows shell's ShellLink COM object.
	/// </summary>
	internal sealed class WPShellLink : IDisposable {
		public enum ShellLinkDisplayMode {
			Normal = 1,
			Maximized = 3,
			Minimized = 7
		}

		[ComImport, Guid("00021401-0000-0000-C000-000000000046")]
		private class ShellLinkObject {
		}

		/// <summary>
		/// IShellLinkW in vtable order up to SetPath; the getters are never called and keep only
		/// their slots.
		/// </summary>
		[ComImport, Guid("000214F9-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		private interface IShellLinkW {
			void GetPath();
			void GetIDList();
			void SetIDList();
			void GetDescription();
			void SetDescription([MarshalAs(UnmanagedType.LPWStr)] string pszName);
			void GetWorkingDirectory();
			void SetWorkingDirectory();
			void GetArguments();
			void SetArguments();
			void GetHotkey();
			void SetHotkey();
			void GetShowCmd();
			void SetShowCmd(int iShowCmd);
			void GetIconLocation();
			void SetIconLocation();
			void SetRelativePath();
			void Resolve();
			void SetPath([MarshalAs(UnmanagedType.LPWStr)] string pszFile);
		}

		private IShellLinkW link = (IShellLinkW)new ShellLinkObject();

		public string Description {
			set { link.SetDescription(value); }
		}

		public string TargetPath {
			set { link.SetPath(value); }
		}

		public ShellLinkDisplayMode DisplayMode {
			set { link.SetShowCmd((int)value); }
		}

		/// <summary>
		/// Writes the shortcut file.
		/// </summary>
		public void Save(string linkPath) {
			((IPersistFile)link).Save(linkPath, true);
		}

		public void Dispose() {
			if (link != null) {
				Marshal.ReleaseComObject(link);
				link = null;
			}
		}
	}
}
