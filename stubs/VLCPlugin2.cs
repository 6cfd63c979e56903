// Stand-in for VLC's player, the VLCPlugin2 class of its ActiveX control, which needs Windows: it keeps the
// settings that it is given and plays nothing. A control with it loaded is not to be disposed: AxHost.Dispose
// hands the player to Marshal.ReleaseComObject, which refuses a managed object.
using System.Reflection;
using System.Windows.Forms;

namespace AXVLC {
	public class VLCPlugin2 : IVLCControl2 {
		public const string Version = "VLCPlugin2 stand-in (plays nothing)";

		class Audio : IVLCAudio {}
		class Input : IVLCInput {}
		class Playlist : IVLCPlaylist {}
		class Subtitle : IVLCSubtitle {}
		class Video : IVLCVideo {}
		class MediaDescription : IVLCMediaDescription {}

		public bool AutoLoop { get; set; }
		public bool AutoPlay { get; set; }
		public string BaseURL { get; set; }
		public int StartTime { get; set; }
		public string MRL { get; set; }
		public string VersionInfo { get { return Version; } }
		public bool Visible { get; set; }
		public int volume { get; set; }
		public uint BackColor { get; set; }
		public bool Toolbar { get; set; }
		public IVLCAudio audio { get; } = new Audio();
		public IVLCInput input { get; } = new Input();
		public IVLCPlaylist playlist { get; } = new Playlist();
		public IVLCSubtitle subtitle { get; } = new Subtitle();
		public IVLCVideo video { get; } = new Video();
		public bool FullscreenEnabled { get; set; }
		public IVLCMediaDescription mediaDescription { get; } = new MediaDescription();
		public bool Branding { get; set; }

		/// <summary>
		/// Gives a fixed text here; the real player reports the version of the VLC it runs.
		/// </summary>
		public string getVersionInfo() {
			return Version;
		}

		public static VLCPlugin2 LoadInto(AxHost host) {
			VLCPlugin2 player = new VLCPlugin2();
			// Mono's AxHost creates no ActiveX object and has no way to be handed one, so reflection does
			// what AxHost does on Windows once it has created the control: keep it in instance, then attach.
			typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(host, player);
			typeof(AxHost).GetMethod("AttachInterfaces", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(host, null);
			return player;
		}
	}
}
