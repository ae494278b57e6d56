using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

// The engine world is global: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	/// <summary>Each test starts from a clean world, with its own folder for the files the game keeps.</summary>
	public abstract class WorldTest : IDisposable
	{
		protected readonly string Folder = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));

		/// <summary>The lines logged during the test.</summary>
		protected readonly List<string> Log = new List<string>();

		protected WorldTest()
		{
			Engine.Reset();
			Directory.CreateDirectory(Folder);
			Application.dataPath = Path.Combine(Folder, "Game_Data");
			Application.persistentDataPath = Folder;
			Application.logMessageReceived += OnLog;
		}

		void OnLog(string p_condition, string p_stackTrace, LogType p_type)
		{
			lock (Log)
				Log.Add(p_condition);
		}

		/// <summary>Runs the program from scene 0 until the login scene is on.</summary>
		protected void StartToLogin()
		{
			Program.AddScenes();
			UnityEngine.SceneManagement.SceneManager.LoadScene(0);
			Engine.Run(3);
		}

		/// <summary>Runs frames until done, as the host would while the worker thread talks to the server.</summary>
		protected static void Until(Func<bool> done)
		{
			for (int i = 0; i < 2000 && !done(); i++)
			{
				Engine.Step();
				Thread.Sleep(2);
			}
			Assert.True(done());
		}

		/// <summary>The item put on the hero in that slot, as the code equips one.</summary>
		protected static QuaroRo.EquipmentItem Wear(QuaroRo.Heroine p_hero, int p_itemID, QuaroRo.EquipSlotDefine p_slot)
		{
			QuaroRo.EquipmentItem item = new QuaroRo.EquipmentItem(p_itemID);
			item.SetEquipInfor(p_slot);
			p_hero.Equip.SetEquipmentItem(item);
			return item;
		}

		public void Dispose()
		{
			Application.logMessageReceived -= OnLog;
			Directory.Delete(Folder, true);
		}
	}
}
