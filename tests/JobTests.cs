// One test for each job of the game, each building the scene through the start and pressing its buttons.
using System.IO;
using UnityEngine;
using Xunit;

// The scripts keep static Instance fields.
[assembly: CollectionBehavior(DisableTestParallelization=true)]

public class JobTests {

	/// <summary>
	/// xUnit makes a new JobTests for each test, so every test gets a fresh Scene that has already
	/// run Awake and Start, and that Scene's scripts overwrite the static Instance fields.
	/// </summary>
	Scene scene=new Scene();

	/// <summary>
	/// Menu.Instance is the newest Scene's menu only because tests run one at a time.
	/// </summary>
	void AssertLevelSelect(){
		Assert.Equal(MenuState.LevelSelect, Menu.Instance.state);
		Assert.True(scene.selectLevel.levelSelectContainer.activeSelf);
		Assert.False(scene.selectLevel.gameContainer.activeSelf);
	}

	void AssertGame(string level){
		Assert.Equal(MenuState.Game, Menu.Instance.state);
		Assert.False(scene.selectLevel.levelSelectContainer.activeSelf);
		Assert.True(scene.selectLevel.gameContainer.activeSelf);
		// Shown joins the indices of active objects, so "2" means level 2 alone is active, and
		// "none" means none are.
		Assert.Equal(level, Scene.Shown(scene.main.levels));
	}

	[Fact]
	public void LevelSelectOpensAtStart(){
		AssertLevelSelect();
		Assert.Equal("0", Scene.Shown(scene.selectLevel.levels));
	}

	[Fact]
	public void BrowsingWrapsAtBothEnds(){
		// From index 0, SwitchLeft wraps to 5, SwitchRight from 5 wraps to 0, then 1, and
		// SwitchLeft returns to 0.
		foreach((string button, int index) in new[]{("SwitchLeft",5), ("SwitchRight",0), ("SwitchRight",1), ("SwitchLeft",0)}){
			scene.Press(button);
			Assert.Equal(index, scene.selectLevel.levelIndex);
			Assert.Equal(index.ToString(), Scene.Shown(scene.selectLevel.levels));
		}
	}

	[Fact]
	public void PlayTheLevelShownStartsItAfresh(){
		// Preview 5 is chosen and played, and one counted ray is spawned; after going back and
		// playing it again, the counter and its label must be back at 0.
		scene.Press("SwitchLeft");
		scene.Press("LoadLevel");
		scene.Press("SpawnRay true");
		scene.Press("ShowLevelSelect");
		scene.Press("LoadLevel");
		AssertGame("5");
		Assert.Equal(0, scene.raySpawner.GetCurrentCounter());
		Assert.Equal("0", scene.main.counterLabel.text);
	}

	[Fact]
	public void LevelButtonsLoadLevelsZeroToFive(){
		// The buttons are one-based: LoadLevel1 to LoadLevel6 show game levels 0 to 5.
		for(int i=1;i<=6;i++){
			scene.Press("LoadLevel"+i);
			AssertGame((i-1).ToString());
		}
	}

	[Fact]
	public void BackToAndOutOfLevelSelect(){
		scene.Press("LoadLevel3");
		scene.Press("ShowLevelSelect");
		AssertLevelSelect();
		scene.Press("CloseLevelSelect");
		AssertGame("2");
	}

	[Fact]
	public void CountingARayShowsAHologramAndNotCountingHidesIt(){
		// Hologram visibility is its parent frame's active flag, which the Scene starts off.
		GameObject hologram=scene.raySpawner.holoSprite.transform.parent.gameObject;
		scene.Press("SpawnRay true");
		scene.Press("SpawnRay true");
		Assert.Equal(2, scene.raySpawner.GetCurrentCounter());
		Assert.Equal("2", scene.main.counterLabel.text);
		Assert.True(hologram.activeSelf);
		// Any of the three ray sprites passes.
		Assert.Contains(scene.raySpawner.holoSprite.sprite2D, scene.raySpawner.raySprites);
		scene.Press("SpawnRay false");
		Assert.False(hologram.activeSelf);
		Assert.Equal(2, scene.raySpawner.GetCurrentCounter());
	}

	[Fact]
	public void ResetDestroysEveryRayAndZeroesTheCounter(){
		// These rays go straight into rayList without SpawnRay; the stub engine's Destroy only
		// sets an object inactive, so inactive rays show that the reset destroyed them.
		GameObject[] rays={new GameObject("ray"), new GameObject("ray")};
		scene.raySpawner.rayList.AddRange(rays);
		scene.Press("SpawnRay true");
		scene.Press("ResetSpawner");
		Assert.Empty(scene.raySpawner.rayList);
		Assert.All(rays, ray=>Assert.False(ray.activeSelf));
		Assert.Equal(0, scene.raySpawner.GetCurrentCounter());
		Assert.Equal("0", scene.main.counterLabel.text);
	}

	[Fact]
	public void WeaponColourSetsTheLaserSprite(){
		foreach((string colour, Sprite sprite) in new[]{("Red",scene.weapon.redSprite), ("Green",scene.weapon.greenSprite), ("Blue",scene.weapon.blueSprite)}){
			scene.Press("SetColor"+colour);
			Assert.Same(sprite, scene.weapon.laserSprite.sprite2D);
		}
	}

	[Fact]
	public void LaserOnAndOffKeepsTheColour(){
		scene.Press("SetColorRed");
		// Switching the laser off and on must not reset its red sprite.
		scene.Press("LaserActive false");
		Assert.False(scene.weapon.laserSprite.gameObject.activeSelf);
		scene.Press("LaserActive true");
		Assert.True(scene.weapon.laserSprite.gameObject.activeSelf);
		Assert.Same(scene.weapon.redSprite, scene.weapon.laserSprite.sprite2D);
	}

	[Fact]
	public void TheStartPrintsAStateLineForEachButtonAndNamesAnUnknownOne(){
		StringWriter output=new StringWriter();
		// One state line at start plus one per input line gives four; "Fly" names no public
		// method.
		Scene.Run(new StringReader("SwitchRight\nFly\nLoadLevel\n"), output);
		// Split leaves a trailing '\r' on Windows line endings, hence TrimEnd and StartsWith
		// below.
		string[] lines=output.ToString().TrimEnd().Split('\n');
		Assert.Equal(4, lines.Length);
		Assert.StartsWith("menu LevelSelect | level 0, preview 0 | level select on, game off", lines[0]);
		Assert.Contains("level 1, preview 1", lines[1]);
		Assert.Equal("no button: Fly", lines[2].TrimEnd());
		Assert.StartsWith("menu Game | level 1, preview 1 | level select off, game on | game level 1", lines[3]);
	}
}
