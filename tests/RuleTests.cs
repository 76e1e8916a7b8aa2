/*
 * Each test checks rules behind the jobs: a purchase that is not allowed leaves money and levels
 * as they were, research prices grow and are shown with suffixes, and the rating prompt has
 * conditions. Several tests restart the scene with fresh saved progress between cases.
 */
using UnityEngine;
using Xunit;

// The rules the jobs rest on, related cases grouped.
public class RuleTests : GameTest
{
	[Fact]
	public void ValuePerClick_TooLittleMoneyOrARedTierBuysNothing()
	{
		// 0.4 is below the 0.5 the first tier costs.
		Start("total=0.4");
		Do("press Increase Value Per Click", "wait 0.5", "press Collect Empty Bottles");
		Assert.Equal("0.01", Text("level"));
		Assert.Equal("0.4", Text("total"));
		// With 0.10 per click already, the cheaper Bottles tier is red and refused, while Scrap
		// Metal is green.
		Start("total=100", "butt=0.10");
		Do("press Increase Value Per Click", "wait 0.5");
		Assert.Equal(Color.red, Drawn("Collect Empty Bottles").color);
		Assert.Equal(Color.green, Drawn("Collect Scrap Metal").color);
		Do("press Collect Empty Bottles");
		Assert.Equal("0.10", Text("level"));
		Assert.Equal("100", Text("total"));
		Start("total=3000", "butt=100");
		// Work Construction lies below the first screen of the panel, so the drag scrolls it into
		// reach.
		Do("press Increase Value Per Click", "wait 0.5", "drag 100", "press Work Construction");
		Assert.Equal("100", Text("level"));
		Assert.Equal("3000", Text("total"));
	}

	[Fact]
	public void SmallerRange_AReachedTierIsRedAndTakesNoMoney()
	{
		// Ranges already at 35 mean the 20% tier is reached.
		Start("total=100", "xrange=35", "yrange=35");
		Do("press Limit Clicking Range", "wait 0.5");
		Assert.Equal(Color.red, Drawn("Decrease clicking area by 20%").color);
		Do("press Decrease clicking area by 20%");
		Assert.Equal("100", Text("total"));
		Assert.Equal("35", Text("xrange"));
	}

	[Fact]
	public void Research_SecondPurchaseCostsTwiceTheFirst()
	{
		Start("total=100");
		Do("press Research", "wait 0.5", "press Open Checking Account", "press Open Checking Account");
		// Costs 5, then 10: 100 becomes 85.
		Assert.Equal(85, Money("total"));
		Assert.Equal(2, PlayerPrefs.GetInt("0.02"));
	}

	[Fact]
	public void Research_ShownPriceTakesTheLargestSuffix()
	{
		Start("1.00=0", "500.00=1", "200k=2", "200m=3", "500m=9");
		Assert.Contains("Costs $1K\n", Drawn("Invest In Stock Market").text);
		Assert.Contains("Costs $2M\n", Drawn("TQXZ").text);
		Assert.Contains("Costs $3B\n", Drawn("Offshore Fund").text);
		Assert.Contains("Costs $4T\n", Drawn("Invest In Hedge Funds").text);
		Assert.Contains("Costs $1 Quadrillion\n", Drawn("Invest In Tesla").text);
		Assert.Contains("Costs $500\n", Drawn("Invest In IRA").text);
	}

	[Fact]
	public void Rating_NeverBelow1000AndNeverAfterNever()
	{
		Start("total=999");
		Do("wait 301");
		Assert.Null(Drawn("Not Now"));
		Start("total=1000");
		Do("wait 301", "press NEVER!");
		Assert.Equal(1, PlayerPrefs.GetInt("rated"));
		Do("wait 301");
		Assert.Null(Drawn("Not Now"));
	}
}
