using System;
using System.IO;
using System.Threading;

using RaldaVia.Autoload;
using Xunit;

namespace RaldaVia.Tests {
	public class AutoloadTests {
		[Fact]
		public void TriggerFileWrittenIntoWatchedFolderIsReported() {
			string dir = Path.Combine(Path.GetTempPath(), "autoload-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string trigger = Path.Combine(dir, "autofile.txt");
			AutoFileLoad autoload = new AutoFileLoad(new AutoFileLoadSettings { On = true, AutoTextFile = trigger });
			autoload.Start();
			Assert.False(autoload.FileChanged);

			File.WriteAllText(trigger, "C:\\jobs\\part.plt\r\nsecond line\r\n");

			bool changed = false;
			for (int i = 0; i < 100 && !changed; i++) {
				Thread.Sleep(100);
				changed = autoload.FileChanged;
			}
			Assert.True(changed);
			Assert.Equal("C:\\jobs\\part.plt", autoload.File);
			Assert.False(autoload.FileChanged);
			Directory.Delete(dir, true);
		}
	}
}
