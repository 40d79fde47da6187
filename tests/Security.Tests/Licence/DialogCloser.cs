using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace Security.Tests.Licence {
	/// <summary>
	/// Closes the message boxes the licence library shows (in this process or in a program the test
	/// started) on the X display the tests run under (Xvfb): every mapped top-level window titled
	/// <c>caption</c> gets the window manager's close request, as a user closing it would send.
	/// </summary>
	sealed class DialogCloser : IDisposable {
		readonly string caption;
		readonly Thread worker;
		readonly HashSet<IntPtr> sent = new HashSet<IntPtr>();
		volatile bool stop;
		int closed;

		public DialogCloser(string caption) {
			this.caption = caption;
			worker = new Thread(Run) { IsBackground = true };
			worker.Start();
		}

		/// <summary>Windows closed so far (each asked once).</summary>
		public int Closed => Volatile.Read(ref closed);

		void Run() {
			IntPtr display = XOpenDisplay(IntPtr.Zero);
			if (display == IntPtr.Zero)
				return;
			try {
				IntPtr protocols = XInternAtom(display, "WM_PROTOCOLS", false);
				IntPtr delete = XInternAtom(display, "WM_DELETE_WINDOW", false);
				while (!stop) {
					CloseAll(display, protocols, delete);
					Thread.Sleep(200);
				}
			} finally {
				XCloseDisplay(display);
			}
		}

		void CloseAll(IntPtr display, IntPtr protocols, IntPtr delete) {
			if (XQueryTree(display, XDefaultRootWindow(display), out _, out _, out IntPtr children, out int count) == 0)
				return;
			try {
				for (int i = 0; i < count; i++) {
					IntPtr window = Marshal.ReadIntPtr(children, i * IntPtr.Size);
					if (!IsViewable(display, window) || XFetchName(display, window, out IntPtr name) == 0 || name == IntPtr.Zero)
						continue;
					string title = Marshal.PtrToStringAnsi(name);
					XFree(name);
					if (title == caption && !sent.Contains(window) && SendClose(display, window, protocols, delete) && sent.Add(window))
						Interlocked.Increment(ref closed);
				}
			} finally {
				if (children != IntPtr.Zero)
					XFree(children);
			}
		}

		static bool IsViewable(IntPtr display, IntPtr window) {
			IntPtr attributes = Marshal.AllocHGlobal(256);
			try {
				// map_state 2 is IsViewable.
				return XGetWindowAttributes(display, window, attributes) != 0 && Marshal.ReadInt32(attributes, MapStateOffset) == 2;
			} finally {
				Marshal.FreeHGlobal(attributes);
			}
		}

		// Offset of map_state in XWindowAttributes: x, y, width, height, border_width, depth (6 ints),
		// visual, root (2 pointers), class, bit_gravity, win_gravity, backing_store (4 ints),
		// backing_planes, backing_pixel (2 longs), save_under (int, padded to a long), colormap (long),
		// map_installed (int).
		static readonly int MapStateOffset = IntPtr.Size == 8 ? 6 * 4 + 2 * 8 + 4 * 4 + 2 * 8 + 8 + 8 + 4 : 6 * 4 + 2 * 4 + 4 * 4 + 2 * 4 + 4 + 4 + 4;

		static bool SendClose(IntPtr display, IntPtr window, IntPtr protocols, IntPtr delete) {
			var message = new XClientMessageEvent {
				type = 33, // ClientMessage
				display = display,
				window = window,
				message_type = protocols,
				format = 32,
				data0 = delete,
			};
			IntPtr xevent = Marshal.AllocHGlobal(256);
			try {
				for (int i = 0; i < 256; i += 4)
					Marshal.WriteInt32(xevent, i, 0);
				Marshal.StructureToPtr(message, xevent, false);
				int status = XSendEvent(display, window, false, IntPtr.Zero, xevent);
				XFlush(display);
				return status != 0;
			} finally {
				Marshal.FreeHGlobal(xevent);
			}
		}

		public void Dispose() {
			stop = true;
			worker.Join(2000);
		}

		[StructLayout(LayoutKind.Sequential)]
		struct XClientMessageEvent {
			public int type;
			public IntPtr serial;
			public int send_event;
			public IntPtr display;
			public IntPtr window;
			public IntPtr message_type;
			public int format;
			public IntPtr data0, data1, data2, data3, data4;
		}

		const string X11 = "libX11.so.6";
		[DllImport(X11)] static extern IntPtr XOpenDisplay(IntPtr name);
		[DllImport(X11)] static extern int XCloseDisplay(IntPtr display);
		[DllImport(X11)] static extern IntPtr XDefaultRootWindow(IntPtr display);
		[DllImport(X11)] static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
		[DllImport(X11)] static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
		[DllImport(X11)] static extern int XFetchName(IntPtr display, IntPtr window, out IntPtr name);
		[DllImport(X11)] static extern int XGetWindowAttributes(IntPtr display, IntPtr window, IntPtr attributes);
		[DllImport(X11)] static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, IntPtr xevent);
		[DllImport(X11)] static extern int XFlush(IntPtr display);
		[DllImport(X11)] static extern int XFree(IntPtr data);
	}
}
