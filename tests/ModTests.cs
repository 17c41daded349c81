// Tests of the mod's own classes, called as the modding API and the game call them.
using System;
using System.IO;
using System.Linq;
using Modding;
using ModCommon;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using halfmod;
using infinitemyla;

namespace tests{
	// The stand-ins keep static state: the tests stay in one class, so that they run one at a time, and
	// each leaves nothing behind that another reads.
	public class ModTests : IDisposable{
		private readonly InfiniteMyla mod = new InfiniteMyla();
		private readonly string apiVersion = ModHooks.Instance.ModVersion;
		/// <summary>
		/// Logger writes to Console, so redirecting it lets the tests read what the mod logs.
		/// </summary>
		private readonly TextWriter console = Console.Out;
		private readonly StringWriter log = new StringWriter();

		public ModTests(){
			Console.SetOut(log);
		}

		public void Dispose(){
			Console.SetOut(console);
			mod.Unload();
			ModHooks.Instance.ModVersion = apiVersion;
			// GameObjects stay in the stub's live list until destroyed, so a Myla left behind
			// would still be live in the next test.
			if(GameObject.Find("Zombie Myla") is GameObject myla) UnityEngine.Object.Destroy(myla);
		}

		private static mylafinder finder => GameManager.instance.gameObject.GetComponent<mylafinder>();

		[Fact]
		public void VersionWarnsOfAnOldApiAndLoadOrderIs24(){
			Assert.Equal(24, mod.LoadPriority());
			Assert.Equal("420", mod.GetVersion());
			Assert.Contains("Version is 420", log.ToString());

			ModHooks.Instance.ModVersion = "1.0.0.0-39";
			Assert.Equal("420 (Error: ModAPI too old)", mod.GetVersion());

			// As its comment says, a version without '-' is not parsed.
			ModHooks.Instance.ModVersion = "1.0.0.0";
			Assert.Throws<IndexOutOfRangeException>(() => mod.GetVersion());
		}

		[Fact]
		public void NewGameAndLoadedSaveEachAddAFinder(){
			mod.Initialize();
			ModHooks.Instance.OnNewGame();
			Assert.NotNull(finder);

			// The stub destroys at once, so a finder seen next must come from the save-load hook.
			UnityEngine.Object.Destroy(finder);
			ModHooks.Instance.OnAfterSavegameLoad(new SaveGameData());
			Assert.NotNull(finder);
		}

		[Fact]
		public void ToggledOffNothingIsAddedAndTheFinderStopsListeningTillToggledOn(){
			mod.Initialize();
			ModHooks.Instance.OnAfterSavegameLoad(new SaveGameData());
			// Unload destroys the finder that the loaded save added.
			mod.Unload();

			ModHooks.Instance.OnNewGame();
			ModHooks.Instance.OnAfterSavegameLoad(new SaveGameData());
			Assert.Null(finder);

			GameObject myla = new GameObject("Zombie Myla");
			SceneManager.LoadScene("Crossroads_45");
			Assert.Null(myla.GetComponent<InfiniteEnemy>());

			// Unload found a finder, so Initialize adds one back and the room works without a new
			// game.
			mod.Initialize();
			SceneManager.LoadScene("Crossroads_45");
			Assert.True(myla.GetComponent<InfiniteEnemy>().active);
		}

		[Fact]
		public void EnteringCrossroads45MakesZombieMylaInfiniteOnce(){
			mod.Initialize();
			ModHooks.Instance.OnNewGame();
			// Without Zombie Myla in the room there is nothing to change, and nothing fails.
			SceneManager.LoadScene("Crossroads_45");

			GameObject myla = new GameObject("Zombie Myla");
			SceneManager.LoadScene("Town");
			Assert.Null(myla.GetComponent<InfiniteEnemy>());

			SceneManager.LoadScene("Crossroads_45");
			InfiniteEnemy enemy = myla.GetComponent<InfiniteEnemy>();
			Assert.True(enemy.active);
			Assert.Contains("Found myla's room", log.ToString());

			// A second entry adds no second InfiniteEnemy.
			SceneManager.LoadScene("Crossroads_45");
			UnityEngine.Object.Destroy(enemy);
			Assert.Null(myla.GetComponent<InfiniteEnemy>());
		}

		[Fact]
		public void GlyphTableKeepsTheRulesOfItsComments(){
			TMP_Glyph[] glyphs = consts.glyphData;
			TMP_Glyph glyph(char c) => Array.Find(glyphs, g => g.id == c);
			int[] ids = glyphs.Select(g => g.id).ToArray();
			// This holds only if the ids ascend with no repeat: ids 32, 33, 33 give 32, 33 and
			// fail.
			Assert.Equal(ids.Distinct().Order(), ids);

			for(char c = 'A'; c <= 'Z'; c++){
				TMP_Glyph upper = glyph(c), lower = glyph(char.ToLower(c));
				Assert.Equal((upper.width, upper.height, upper.xOffset, upper.yOffset, upper.xAdvance), (lower.width, lower.height, lower.xOffset, lower.yOffset, lower.xAdvance));
				Assert.NotEqual((upper.x, upper.y), (lower.x, lower.y));
			}
			for(char c = '0'; c <= '9'; c++) Assert.Equal(204.6875f, glyph(c).xAdvance);

			TMP_Glyph a = glyph('A'), space = glyph(' '), comma = glyph(','), bang = glyph('!');
			Assert.Equal((156.0625f, 258.6875f, 207.25f, 736f, 918f), (a.width, a.height, a.xAdvance, a.x, a.y));
			Assert.Equal((904f, 705f), (glyph('a').x, glyph('a').y));
			Assert.Equal((0f, 0f, 131f), (space.width, space.height, space.xAdvance));
			Assert.Equal(13.5625f, comma.height - comma.yOffset);
			Assert.Equal(51.125f, bang.xAdvance - (bang.xOffset + bang.width));
			Assert.Null(glyph('#'));
		}

		[Fact]
		public void FixGlyphDataLeavesTheTableAsItWas(){
			// TMP_Glyph keeps reference equality, so the copy checks that the same objects remain
			// and the tuples check their values.
			TMP_Glyph[] glyphs = consts.glyphData.ToArray();
			object[] before = glyphs.Select(values).ToArray();

			consts.fixGlyphData();
			// Called twice, so that a repeated call is checked as well.
			consts.fixGlyphData();
			Assert.Equal(glyphs, consts.glyphData);
			Assert.Equal(before, consts.glyphData.Select(values));
		}

		private static object values(TMP_Glyph g){
			return (g.id, g.x, g.y, g.width, g.height, g.xOffset, g.yOffset, g.xAdvance, g.scale);
		}
	}
}
