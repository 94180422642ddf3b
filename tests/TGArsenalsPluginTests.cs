using System;
using System.IO;
using BepInEx;
using TGArsenals;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TGArsenals.Tests
{
	// Loads the plug-in once for the whole run, as the example does: ConfigSync and the item list
	// are static, so a second Awake would register everything twice.
	public class PluginFixture : IDisposable
	{
		public PluginFixture()
		{
			// Set before the plug-in type is first touched: its static config path is read from it.
			Paths.ConfigPath = Path.Combine(Path.GetTempPath(), "TGArsenals.Tests." + Guid.NewGuid());
			Plugin = new TGArsenalsPlugin();
			Plugin.Awake();
		}

		public TGArsenalsPlugin Plugin { get; }
		public string ConfigFilePath => Path.Combine(Paths.ConfigPath, "Seldavel.TGArsenals.cfg");

		public void Dispose() => Directory.Delete(Paths.ConfigPath, true);
	}

	public class TGArsenalsPluginTests : IClassFixture<PluginFixture>
	{
		private readonly PluginFixture _fixture;

		public TGArsenalsPluginTests(PluginFixture fixture) => _fixture = fixture;

		[Fact]
		public void AwakeWritesTheConfigFileWithLockConfigurationOn()
		{
			string[] lines = File.ReadAllLines(_fixture.ConfigFilePath);
			Assert.Equal("[1 - General]", lines[0]);
			Assert.EndsWith("[Synced with Server]", Array.Find(lines, line => line.StartsWith("## "))!);
			Assert.Contains("Lock Configuration = On", lines);
		}
	}
}
