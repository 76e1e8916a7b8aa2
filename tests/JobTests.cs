/*
 * Each test starts scene 0 from chosen saved progress, drives it with the same typed commands the
 * console takes, and checks object texts, PlayerPrefs, the controls drawn in the last frame and
 * the console output. Timing rests on 30 frames a second: wait 0.5 runs 15 frames, which the
 * on-screen checks after each press rely on, and wait 0.1 runs 3.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One short test a job (J1-J14 of shared/GAPS.md).
public class JobTests : GameTest
{
	[Fact]
	public void J1_SavedProgressComesBackAtTheNextStart()
	{
		// The first Main loads this file, clicks once, runs 30 frames and saves at quit. The
		// second Main, with empty input, only loads the file again and runs one frame, so the
		// texts checked come from the saved file: 100 plus one 2,500 click gives 2,600.00.
		string file = Path.GetTempFileName();
		File.WriteAllLines(file, new[] { "total=100", "butt=2500", "xrange=20", "yrange=15" });
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", file);
		Console.SetIn(new StringReader("click circle\nwait 1\nquit\n"));
		Program.Main();
		PlayerPrefs.DeleteAll();
		Console.SetIn(new StringReader(""));
		Program.Main();
		Assert.Equal("2,600.00", Text("total"));
		Assert.Equal("2.5K", Text("level"));
		Assert.Equal("2.5K", Text("Num"));
		Assert.Equal("20", Text("xrange"));
		Assert.Equal("15", Text("yrange"));
		File.Delete(file);
	}

	[Fact]
	public void J2_TapAddsTheValuePerClickAndMovesTheCircle()
	{
		Start();
		// With no saved progress the game starts at zero money, 0.01 a click and ranges of 45 and
		// 40.
		Assert.Equal(new[] { "0.00", "0.01", "45", "40" }, new[] { Text("total"), Text("level"), Text("xrange"), Text("yrange") });
		Transform circle = GameObject.Find("circle").transform;
		for (int tap = 1; tap <= 3; tap++)
		{
			Do("click circle");
			Assert.Equal(0.01 * tap, Money("total"), 6);
			Assert.InRange(circle.position.x, -2.7f, 2.65f);
			Assert.True(circle.localScale.x < 0.5f);
			// Clones made by Instantiate are named Num(Clone), so only the one Num left in the
			// scene matches.
			Assert.Single(Engine.scene.FindAll(o => o.name == "Num"));
		}
		Do("wait 0.5");
		// Fifteen frames later the shrunk circle is back at its full 0.5 scale.
		Assert.Equal(0.5f, circle.localScale.x);
	}

	[Fact]
	public void J3_IncomePerSecondIsAddedSavedAndShown()
	{
		Start("total=1", "autoLevel=0.25");
		Do("wait 2");
		// Sixty frames at 0.25 a second add 0.50 to the 1 saved.
		Assert.Equal("1.50", Text("total"));
		Assert.Equal("1.50", PlayerPrefs.GetString("total", ""));
		Assert.Equal("Rate: $0.25/second", Text("RateText"));
		Assert.Equal("$1.50", Text("TotalText"));
		// The saved total here carries thousands separators, and only the rate text is checked.
		Start("total=12,345,678.90", "autoLevel=0.01");
		Do("wait 2");
		Assert.Equal("Rate: $0.01/second", Text("RateText"));
	}

	[Fact]
	public void J4_ToolbarOpensOnePanelAndSendsTheOtherAway()
	{
		Start();
		Do("press Research", "wait 0.5");
		Assert.True(OnScreen("Invest In Dot Com Company"));
		Do("press Settings", "wait 0.5");
		Assert.True(OnScreen("Restart Game"));
		Assert.False(OnScreen("Invest In Dot Com Company"));
		Do("press Settings", "wait 0.5");
		Assert.False(OnScreen("Restart Game"));
	}

	[Fact]
	public void J5_BuyingAValuePerClickTierTakesItsCost()
	{
		Start("total=100");
		Do("press Increase Value Per Click", "wait 0.5", "press Collect Empty Bottles");
		Assert.Equal("0.05", Text("level"));
		Assert.Equal("0.05", PlayerPrefs.GetString("butt", ""));
		// The tier cost 0.5 of the 100.
		Assert.Equal(99.5, Money("total"));
		Do("click circle", "click circle");
		Assert.Equal(99.56, Money("total"), 4);
	}

	[Fact]
	public void J6_BuyingASmallerRangeShrinksIt()
	{
		Start("total=100");
		Do("press Limit Clicking Range", "wait 0.5", "press Decrease clicking area by 20%");
		// Both ranges go to 35 for a price of 2.
		Assert.Equal(new[] { "35", "35" }, new[] { Text("xrange"), Text("yrange") });
		Assert.Equal(35, PlayerPrefs.GetInt("yrange"));
		Assert.Equal(98, Money("total"));
		Start("total=12,345,678.90");
		Do("press Limit Clicking Range", "wait 0.5", "press Decrease clicking area by 10%");
		// From a total saved with separators, the 10% tier takes 1, and the text is written back
		// without them.
		Assert.Equal("12345677.9", Text("total"));
	}

	[Fact]
	public void J7_EachInvestmentRaisesTheRateAndItsPrice()
	{
		Start("total=100");
		Do("press Research", "wait 0.5", "press Invest In Dot Com Company", "wait 0.1");
		Assert.Equal("0.01", Text("autoLevel"));
		// The first investment costs 1, and the next is shown at 2.
		Assert.Equal(99, Money("total"));
		Assert.Contains("Costs $2\nStatus:1 bought", Drawn("Invest In Dot Com Company").text);
	}

	[Fact]
	public void J8_RestartNoGoesBackAndYesStartsFromZero()
	{
		Start("total=100", "autoLevel=0.25", "rated=1", "0.01=3", "butt=0.05", "xrange=20");
		Do("press Settings", "wait 0.5", "press Restart Game", "wait 0.5", "press No", "wait 0.5");
		Assert.True(OnScreen("Restart Game"));
		Assert.False(OnScreen("Yes"));
		Assert.Equal(3, PlayerPrefs.GetInt("0.01"));
		GameObject gui = GameObject.Find("GUI");
		Do("press Restart Game", "wait 0.5", "press Yes", "wait 0.1");
		// Yes reloads level 0 through Application.LoadLevel, so every object, GUI included, is
		// built afresh.
		Assert.NotSame(gui, GameObject.Find("GUI"));
		Assert.Equal(new[] { "0.00", "0.00", "0.01", "45", "40" }, new[] { Text("total"), Text("autoLevel"), Text("level"), Text("xrange"), Text("yrange") });
		Assert.Equal(0, PlayerPrefs.GetInt("rated") + PlayerPrefs.GetInt("0.01"));
		Assert.False(OnScreen("Restart Game"));
	}

	[Fact]
	public void J9_RatingPromptComesEvery300SecondsUntilRated()
	{
		Start("total=1000");
		// 301 seconds is 9,030 frames, just past the first 300-second mark.
		Do("wait 301");
		Assert.True(OnScreen("Not Now"));
		Do("press Not Now", "wait 0.1");
		Assert.False(OnScreen("Not Now"));
		Do("wait 300");
		Assert.True(OnScreen("Not Now"));
		Do("press Yes, Please!");
		Assert.Contains("open URL http://play.google.com/store/apps/details?id=com.example.money", output.ToString());
		Assert.Equal(1, PlayerPrefs.GetInt("rated"));
		Do("wait 301");
		Assert.False(OnScreen("Not Now"));
	}

	[Fact]
	public void J10_DragScrollsTheOpenPanel()
	{
		Start();
		Do("press Research", "wait 0.5");
		Assert.False(OnScreen("Invest In Gold"));
		// One moved touch with a vertical delta of 100, held for a single frame.
		Do("drag 100");
		Assert.True(OnScreen("Invest In Gold"));
		Assert.False(OnScreen("Invest In Dot Com Company"));
	}

	[Fact]
	public void J11_BackClosesThePanelOrTheConfirmation()
	{
		Start();
		Do("press Research", "wait 0.5", "back", "wait 0.5");
		Assert.False(OnScreen("Invest In Dot Com Company"));
		// back holds Escape for one frame.
		Do("press Settings", "wait 0.5", "press Restart Game", "wait 0.5", "back", "wait 0.5");
		Assert.False(OnScreen("Yes"));
	}

	[Fact]
	public void J12_InterstitialIsPreparedFrom120AndShownAt140Seconds()
	{
		Start();
		Do("wait 119");
		Assert.Equal("", output.ToString());
		// At 141 seconds both stages have happened, each printed once.
		Do("wait 22");
		Assert.Equal("interstitial ad prepared\ninterstitial ad shown\n", output.ToString());
	}

	[Fact]
	public void J13_RewardedAdMultipliesTheTotal()
	{
		Start("total=100");
		Do("send autoLevel adButtonClicked");
		Assert.Equal("rewarded ad watched\n", output.ToString());
		// The watched ad multiplies the total by 1.2: 100 becomes 120.
		Assert.Equal(120, Money("total"), 4);
		Start("total=10,000,000.00");
		Do("send autoLevel adButtonClicked", "wait 0.1");
		Assert.Equal("$12,000,000.00", Text("TotalText"));
	}

	[Fact]
	public void J14_UpdateTotalWritesYoo()
	{
		Start();
		Do("send TotalText updateTotal");
		Assert.Equal("yoo", Text("TotalText"));
	}
}
