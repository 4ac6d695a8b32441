namespace QuadrupleALSCDE {
	/// <summary>
	/// GetDeviceCaps indexes: logical pixels per inch across and down.
	/// </summary>
	internal enum DEVICECAPS {
		LOGPIXELSX = 88,
		LOGPIXELSY = 90
	}
}
