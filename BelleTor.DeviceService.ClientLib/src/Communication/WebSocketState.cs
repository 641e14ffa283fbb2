namespace BelleTor.DeviceService.ClientLib.Communication {
	/// <summary>
	/// The numeric values must match WebSocket4Net.WebSocketState, because State converts by cast.
	/// </summary>
	public enum WebSocketState {
		/// <summary>
		/// Default value of WebSocketState
		/// </summary>
		None = -1,

		/// <summary>
		/// The WebSocket connection is under initializing.
		/// </summary>
		Connecting = 0,

		/// <summary>
		/// The WebSocket connection is established and ready to use.
		/// </summary>
		Open = 1,

		/// <summary>
		/// The WebSocket connection is closing.
		/// </summary>
		Closing = 2,

		/// <summary>
		/// The WebSocket connection is closed or couldn't be opened.
		/// </summary>
		Closed = 3
	}}
