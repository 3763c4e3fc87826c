// One test a job of ../shared/JOBS.md: each builds the example's scene on empty PlayerPrefs and
// presses the handlers by name, as the example does.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Tests share PlayerPrefs and Console between scenes, so the constructor clears one and redirects
/// the other. xUnit builds a new JobTests for each test, so every test gets its own writer and
/// scene.
/// </summary>
public class JobTests
{
	/// <summary>
	/// Collects everything the scene writes to Console, such as the "sound: ..." lines, so that
	/// Printed can compare it.
	/// </summary>
	readonly StringWriter output = new StringWriter();
	/// <summary>
	/// This field is not readonly because Job02 and Job13 replace the scene to see what a new one
	/// restores from the same PlayerPrefs.
	/// </summary>
	MainScene scene;

	public JobTests()
	{
		// Saved progress is wiped before the scene is built, because a new MainScene resumes from
		// PlayerPrefs (Job02). Without this, one test's saved game would leak into the next.
		PlayerPrefs.DeleteAll();
		// Output is redirected before construction, so lines written while the scene starts also
		// land in output.
		Console.SetOut(output);
		scene = new MainScene();
	}

	/// <summary>
	/// Each name must be accepted by scene.Press. The failing button name is the assertion message,
	/// and the loop stops at the first rejected name.
	/// </summary>
	void Press(params string[] buttons)
	{
		foreach (string button in buttons) { Assert.True(scene.Press(button), button); }
	}

	/// <summary>
	/// Presses one button repeatedly. For example, Press("APush_Change1_1", 6) turns that dial six
	/// times.
	/// </summary>
	void Press(string button, int times)
	{
		for (int i = 0; i < times; i++) { Press(button); }
	}

	/// <summary>
	/// Returns the lines written since the previous call and then empties the buffer. Calling it
	/// once discards earlier output, so a later call shows only what the following presses printed.
	/// RemoveEmptyEntries means no output gives an empty array.
	/// </summary>
	string[] Printed()
	{
		string[] lines = output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
		output.GetStringBuilder().Clear();
		return lines;
	}

	static string Position(GameObject go)
	{
		return go.transform.localPosition.ToString();
	}

	static string Sprite(GameObject go)
	{
		return go.GetComponent<Image>().sprite.name;
	}

	/// <summary>
	/// Turns the first lock's three dials by press counts. Jobs 02 and 13 use 6, 4, 2, which opens
	/// the lock; Job07 shows that 6, 4, 1 fails.
	/// </summary>
	void DialLock1(int first, int second, int third)
	{
		Press("APush_Change1_1", first);
		Press("APush_Change1_2", second);
		Press("APush_Change1_3", third);
	}

	[Fact]
	public void Job01_NewGameStartsAtTheFrontWallWithTheManagersJoined()
	{
		// On empty PlayerPrefs the view starts at the front wall with the move object at the
		// origin, and the three managers reference one another through the conect fields.
		Assert.Equal("WALL_FRONT", scene.move.wallNo);
		Assert.Equal("(0, 0, 0)", Position(scene.move.move));
		Assert.Same(scene.item.gameObject, scene.move.conect2);
		Assert.Same(scene.pass.gameObject, scene.move.conect3);
		Assert.Same(scene.move.gameObject, scene.item.conect);
		Assert.Same(scene.item.gameObject, scene.pass.conect2);
		Assert.Equal("item1[0]", Sprite(scene.item.Item1_Icon));
	}

	[Fact]
	public void Job02_ASavedGameResumes()
	{
		DialLock1(6, 4, 2);
		Press("AButton_Pass_Open1", "Push_Item2Get");

		scene = new MainScene();
		Assert.Equal(1, scene.move.t1open);
		Assert.Equal(1, scene.item.haveItem2);
		Assert.Equal("item2[1]", Sprite(scene.item.Item2_Icon));
	}

	[Fact]
	public void Job03_LookAround()
	{
		Press("PushButtonRight");
		Assert.Equal("WALL_RIGHT", scene.move.wallNo);
		Assert.Equal("(0, 716, 0)", Position(scene.move.move));
		Press("ADesk");
		Assert.Equal("DESK", scene.move.wallNo);
		Assert.Equal("(-1400, 0, 0)", Position(scene.move.move));
		Press("PushButtonBack");
		Assert.Equal("WALL_RIGHT", scene.move.wallNo);
		Press("PushButtonLeft", "PushButtonLeft");
		Assert.Equal("WALL_LEFT", scene.move.wallNo);

		// Item 11 is picked up on the left wall. There ADesk is accepted but leaves the view
		// unchanged.
		Press("Push_Item11Get", "ADesk");
		Assert.Equal("WALL_LEFT", scene.move.wallNo);
	}

	[Fact]
	public void Job04_PickUpAnItemOnce()
	{
		Press("Push_Item2Get");
		Assert.Equal(1, scene.item.haveItem2);
		Assert.Equal(new[] { "sound: ItemGet" }, Printed());
		Assert.Equal("item2[1]", Sprite(scene.item.Item2_Icon));
		Assert.False(scene.item.Item2_Ari.activeSelf);

		// A second pickup of the same item prints no sound. Push_Item3Get is accepted in this
		// state yet leaves haveItem3 at 0.
		Press("Push_Item2Get");
		Assert.Empty(Printed());
		Press("Push_Item3Get");
		Assert.Equal(0, scene.item.haveItem3);
	}

	[Fact]
	public void Job05_SelectAndExamineAnItem()
	{
		Press("Push_Item2Get", "PushItem2sentaku");
		Assert.Equal(2, scene.item.item_Flame_Set);
		Assert.Equal("(-77, -260, 0)", Position(scene.item.Item_Flame));
		// Selecting slot 4, which holds no item, keeps the frame on slot 2.
		Press("PushItem4sentaku");
		Assert.Equal(2, scene.item.item_Flame_Set);
		Assert.Equal("(-77, -260, 0)", Position(scene.item.Item_Flame));

		Press("Push_About_Item");
		Assert.Equal("(0, 40, 0)", Position(scene.item.Item_Panel));
		Assert.Equal("about_Item[2]", Sprite(scene.item.About_Item));
		Press("Push_About_Item_End");
		Assert.Equal("(-500, 0, 0)", Position(scene.item.Item_Panel));

		Press("Push_Item3Get", "Push_About_Item");
		Assert.Equal("about_Item[38]", Sprite(scene.item.About_Item));
		// Each change press steps the item-3 picture down by one (38, 37, 36). panelget_In then
		// reads 1.
		Press("Push_About_Item_Change");
		Assert.Equal("about_Item[37]", Sprite(scene.item.About_Item));
		Press("Push_About_Item_Change");
		Assert.Equal("about_Item[36]", Sprite(scene.item.About_Item));
		Assert.Equal(1, scene.item.panelget_In);
	}

	[Fact]
	public void Job06_UseAnItemOnTheRoom()
	{
		// With item 2 selected, AYogore_ari changes nothing and keeps the selection. Only item 1
		// works there. Using it plays a sound, clears the selection and parks the frame at (300,
		// -252, 0).
		Press("Push_Item1Get", "Push_Item2Get", "PushItem2sentaku", "AYogore_ari");
		Assert.Equal(0, scene.item.yogore_In);
		Assert.Equal(2, scene.item.item_Flame_Set);

		Printed();
		Press("PushItem1sentaku", "AYogore_ari");
		Assert.Equal(1, scene.item.yogore_In);
		Assert.Equal(new[] { "sound: yogore_Oto" }, Printed());
		Assert.Equal(0, scene.item.item_Flame_Set);
		Assert.Equal("(300, -252, 0)", Position(scene.item.Item_Flame));

		Press("Push_Item6Get", "PushItem6sentaku", "ANezi2_ari");
		Assert.Equal(1, scene.item.haveItem7);
		Assert.Equal("about_Item[7]", Sprite(scene.item.About_Item));
		Assert.Equal(0, scene.move.NoBack_In);
	}

	[Fact]
	public void Job07_OpenACodeLock()
	{
		DialLock1(6, 4, 1);
		Press("AButton_Pass_Open1");
		Assert.Equal(0, scene.move.t1open);

		// The fourth press of the third dial makes the combination 6, 4, 2. buttonNo is 1 before
		// opening, and opening resets it to 0.
		Press("APush_Change1_3");
		Assert.Equal(1, scene.pass.buttonNo);
		Printed();
		Press("AButton_Pass_Open1");
		Assert.Equal(1, scene.move.t1open);
		Assert.Equal("ROMAPASSOPEN", scene.move.wallNo);
		Assert.Equal("(-3500, 0, 0)", Position(scene.move.move));
		Assert.Equal(new[] { "sound: unlock" }, Printed());
		Assert.Equal(0, scene.pass.buttonNo);

		Press("Button1_1", "ButtonPass1_3", "Button1_1", "ButtonPass1_2", "ButtonPass1_3", "ButtonPass1_4");
		Assert.Equal(6, scene.pass.buttonNo);
		Press("AButton_Pass_Open5", "AButton_Pass_Open3");
		Assert.Equal(0, scene.move.t5open);
		Assert.Equal(0, scene.move.t3open);

		Press("Push_Item1Get", "PushItem1sentaku", "AYogore_ari", "AButton_Pass_Open3");
		Assert.Equal(1, scene.move.t3open);
		Assert.Equal("EPASSOPEN", scene.move.wallNo);
	}

	[Fact]
	public void Job08_TheCoinLockTakes100_50_10()
	{
		Press("Push_Item15Get", "Push_Item14Get", "Push_Item12Get");
		// Items in slots 2, 4 and 5 go into coin slots 1 to 3, giving Coin_In [1, 2, 3]. That
		// order keeps lock 12 shut, and Coin_Miss empties all three slots.
		Press("PushItem2sentaku", "APush_Coin_1", "PushItem4sentaku", "APush_Coin_2", "PushItem5sentaku", "APush_Coin_3");
		Assert.Equal(new[] { 1, 2, 3 }, scene.item.Coin_In);
		Press("AButton_Pass_Open12");
		Assert.Equal(0, scene.move.t12open);
		Press("Coin_Miss");
		Assert.Equal(new[] { 0, 0, 0 }, scene.item.Coin_In);

		// The reverse order, [3, 2, 1], is the one that opens lock 12.
		Press("PushItem5sentaku", "APush_Coin_1", "PushItem4sentaku", "APush_Coin_2", "PushItem2sentaku", "APush_Coin_3");
		Assert.Equal(new[] { 3, 2, 1 }, scene.item.Coin_In);
		Press("AButton_Pass_Open12");
		Assert.Equal(1, scene.move.t12open);
		Assert.Equal("COINPASSOPEN", scene.move.wallNo);
	}

	[Fact]
	public void Job09_RoomEvents()
	{
		Press("Push_Item8Get", "PushItem8sentaku", "AAATuki");
		Assert.Equal(1, scene.move.seiza_In);
		Assert.Equal("HASIGOUEOPEN2", scene.move.wallNo);
		Assert.Equal(0, scene.move.NoBack_In);

		// The cat event needs AAAEsa, then item 20 selected from slot 10 and placed with
		// AAAEsaoki. It shows all three cat objects.
		Press("AAAEsa", "Push_Item20Get", "PushItem10sentaku", "AAAEsaoki");
		Assert.Equal(1, scene.move.cat_In);
		Assert.True(scene.move.cat1_Go.activeSelf && scene.move.cat2_Go.activeSelf && scene.move.cat3_Go.activeSelf);
		Assert.Equal("YUKADESK", scene.move.wallNo);

		Press("AAAKaidan", "AAAKaidanNobori");
		Assert.Equal("NIKAI", scene.move.wallNo);
		Press("PushButtonBack");
		Assert.Equal("KAIDAN", scene.move.wallNo);
	}

	[Fact]
	public void Job10_EscapeByTheDoorWithTheKey()
	{
		// Without the key, two door presses leave it locked and no clear screen appears.
		Press("AApushButton_Door", "AApushButton_Door");
		Assert.Equal(0, scene.move.door);
		Assert.False(scene.move.Clear_fadeout.activeSelf);

		Press("Push_Item21Get", "PushItem1sentaku");
		Printed();
		// With item 21 selected, the first press unlocks the door and the second press plays the
		// clear sequence: fade objects, the Congratulation object, clear music and BGM_In set to
		// 1.
		Press("AApushButton_Door");
		Assert.Equal(1, scene.move.door);
		Assert.Equal(new[] { "sound: lastunlock" }, Printed());
		Press("AApushButton_Door");
		Assert.True(scene.move.Clear_fadeout.activeSelf && scene.move.Clear_fadein.activeSelf);
		Assert.True(scene.move.Congratulation.activeSelf && scene.move.OPENURL_Gamen.activeSelf);
		Assert.Equal(1, scene.move.BGM_In);
		Assert.Equal(new[] { "sound: clearsong" }, Printed());
	}

	[Fact]
	public void Job11_AfterEscapingReviewOrAnotherGame()
	{
		Press("AAPush_Review", "AAPush_Another");
		// Each button prints one line, in press order: the store page to open, then the title
		// scene to load.
		Assert.Equal(new[] { "open URL: https://play.google.com/store/apps/details?id=com.pelbero.Neko", "load scene: TitleScene" }, Printed());
	}

	[Fact]
	public void Job12_MusicOnAndOff()
	{
		// Each press swaps which of the two music objects is active.
		Press("AABgmOnOff");
		Assert.False(scene.move.BGM.activeSelf);
		Assert.True(scene.move.BGM2.activeSelf);
		Press("AABgmOnOff");
		Assert.True(scene.move.BGM.activeSelf);
		Assert.False(scene.move.BGM2.activeSelf);
	}

	[Fact]
	public void Job13_StartOver()
	{
		DialLock1(6, 4, 2);
		Press("AButton_Pass_Open1", "Push_Item1Get", "PushItem1sentaku", "AYogore_ari", "Push_Item8Get", "PushItem8sentaku", "AAATuki");

		Press("All");
		Assert.Equal(0, scene.move.t1open);
		Assert.Equal(0, scene.move.seiza_In);
		Assert.Equal(0, scene.item.haveItem1);
		Assert.Equal(0, scene.item.yogore_In);

		scene = new MainScene();
		Assert.Equal(0, scene.move.t1open);
		Assert.Equal(0, scene.move.seiza_In);
		Assert.Equal(0, scene.item.haveItem8);
		Assert.Equal(0, scene.item.yogore_In);
	}

	[Fact]
	public void Rule_BackFollowsTheWayTheViewWasEntered()
	{
		// A desk view entered through AAABack2 goes back to the front wall and clears Back2_In.
		// After that, entering the desk with ADesk from the front goes back to the right wall.
		Press("AAABack2", "ADesk", "PushButtonBack");
		Assert.Equal("WALL_FRONT", scene.move.wallNo);
		Assert.Equal(0, scene.move.Back2_In);
		Press("ADesk", "PushButtonBack");
		Assert.Equal("WALL_RIGHT", scene.move.wallNo);
	}

	[Fact]
	public void Rule_APlacedCoinIsTakenBackByASecondPress()
	{
		Press("Push_Item12Get", "PushItem2sentaku", "APush_Coin_2");
		Assert.Equal(1, scene.item.Coin_In[1]);
		Press("APush_Coin_2");
		Assert.Equal(0, scene.item.Coin_In[1]);
	}

	[Fact]
	public void Rule_TheWinePuzzleWantsItem8AndClearsWhenAllFiveAreLit()
	{
		// Without item 8 selected, a light press does nothing. With it selected, three lit lights
		// make buttonNo 1. Lighting all five resets the six-entry array to zeros and hides the
		// first light object.
		Press("APush_Tentou1_1");
		Assert.Equal(0, scene.pass.Tentou1_In[0]);

		Press("Push_Item8Get", "PushItem8sentaku", "APush_Tentou1_1", "APush_Tentou1_2", "APush_Tentou1_3");
		Assert.Equal(1, scene.pass.buttonNo);
		Press("APush_Tentou1_4", "APush_Tentou1_5");
		Assert.Equal(new[] { 0, 0, 0, 0, 0, 0 }, scene.pass.Tentou1_In);
		Assert.False(scene.pass.Tentou1_Go[0].activeSelf);
	}
}
