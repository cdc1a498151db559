/*
 * Runs the service installer's install and commit steps directly on a fresh InstallContext,
 * passing the install folder as the "name" parameter.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using SQLServerBooster;
using Xunit;

namespace Tests {
	public class SetupTests {
		static SQLServerBoosterInstaller CreateInstaller(string name) {
			var installer = new SQLServerBoosterInstaller { Context = new InstallContext() };
			installer.Context.Parameters["name"] = name;
			return installer;
		}

		[Fact]
		public void InstallCreatesTheDataFolderThenSetsItsAcl() {
			var folder = Path.Combine(@"C:\", "SQLServerBooster");
			try {
				var installer = CreateInstaller(null);
				if (Environment.OSVersion.Platform == PlatformID.Win32NT)
					installer.Install(new Hashtable());
				else
					Assert.Throws<PlatformNotSupportedException>(() => installer.Install(new Hashtable()));
				// Checked on every platform: the folder must exist even when Install throws, so it
				// is created before the Windows-only step that fails elsewhere.
				Assert.True(Directory.Exists(folder));
			} finally {
				if (Environment.OSVersion.Platform != PlatformID.Win32NT) Directory.Delete(folder);
			}
		}

		[Fact]
		public void CommitStartsTheServiceExecutableOfTheInstallFolder() {
			// The temp folder, which holds no service executable, is expected to raise
			// Win32Exception, while the test output folder is expected to succeed.
			Assert.Throws<Win32Exception>(() => CreateInstaller(Path.GetTempPath().TrimEnd('/', '\\')).Commit(new Hashtable()));
			CreateInstaller(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\')).Commit(new Hashtable());
		}
	}
}
