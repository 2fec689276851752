/*
 * Tests AutoFileLoad, which watches the folder of its AutoTextFile. A trigger file written there
 * reports the path on its first line. In direct mode, a job file written there reports its own
 * path. Each test uses a fresh temp folder and polls because the report arrives from the watcher
 * some time after the write. The last test checks that a main window shown with such settings
 * shows a status for a bad trigger and goes on running.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using RaldaVia.Autoload;
using Xunit;

namespace RaldaVia.Tests {
	public class AutoloadTests {
		[Fact]
		public void TriggerFileWrittenIntoWatchedFolderIsReported() {
			string dir = Path.Combine(Path.GetTempPath(), "autoload-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string trigger = Path.Combine(dir, "autofile.txt");
			// Settings are taken at construction, but nothing is reported until Start has been
			// called.
			AutoFileLoad autoload = new AutoFileLoad(new AutoFileLoadSettings { On = true, AutoTextFile = trigger });
			autoload.Start();
			Assert.False(autoload.FileChanged);

			// Only the first line, up to the first CRLF, is expected back as File. The second line
			// is ignored.
			File.WriteAllText(trigger, "C:\\jobs\\part.plt\r\nsecond line\r\n");

			bool changed = false;
			// Polls up to 100 times at 100 ms, so a report has about 10 seconds to arrive before
			// the assert fails.
			for (int i = 0; i < 100 && !changed; i++) {
				Thread.Sleep(100);
				changed = autoload.FileChanged;
			}
			Assert.True(changed);
			Assert.Equal("C:\\jobs\\part.plt", autoload.File);
			// Once the change has been seen and File read, the flag is expected to be down again,
			// so one write is reported once.
			Assert.False(autoload.FileChanged);
			Directory.Delete(dir, true);
		}

		[Fact]
		public void JobFileWrittenIntoWatchedFolderIsReportedInDirectMode() {
			string dir = Path.Combine(Path.GetTempPath(), "autoload-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			// In direct mode the written job itself, not a trigger naming it, is reported. Its
			// name differs from AutoTextFile's name.
			AutoFileLoad autoload = new AutoFileLoad(new AutoFileLoadSettings { On = true, DirectFile = true, AutoTextFile = Path.Combine(dir, "autofile.plt") });
			autoload.Start();
			string job = Path.Combine(dir, "part.plt");
			File.WriteAllText(job, "IN;PU0,0;PD100,0;\r\n");

			bool changed = false;
			for (int i = 0; i < 100 && !changed; i++) {
				Thread.Sleep(100);
				changed = autoload.FileChanged;
			}
			Assert.True(changed);
			Assert.Equal(job, autoload.File);
			Directory.Delete(dir, true);
		}

		[Fact]
		public void BadTriggerFileIsReportedAndTheMainWindowKeepsRunning() {
			string dir = Path.Combine(Path.GetTempPath(), "autoload-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string trigger = Path.Combine(dir, "autofile.txt");
			UtilityGrfTests.WithMain(main => {
				// a trigger naming a file that does not exist, then an empty one
				foreach (string job in new[] { "C:\\jobs\\none.plt", "" }) {
					File.WriteAllText(trigger, job);
					// The empty trigger expects the status "Auto-load: no file " with a trailing
					// space. DoEvents lets the window handle its queued work while the test waits
					// on the UI thread.
					for (int i = 0; i < 100 && main.Status != "Auto-load: no file " + job; i++) {
						Thread.Sleep(50);
						Application.DoEvents();
					}
					Assert.Equal("Auto-load: no file " + job, main.Status);
				}
			}, new AutoFileLoadSettings { On = true, AutoTextFile = trigger });
			Directory.Delete(dir, true);
		}
	}
}
