/*
 * Tests the small standalone scripts one at a time, each put on a new GameObject without loading a
 * level. They cover camera switching, paint buttons, link buttons that hover and click, a horn, a
 * turning target, a first-person walker, an intro timer, an ad close button, the final name-entry
 * menu, a score label and logging buttons. Input goes in through PlayerLoop: clicks by control
 * name or screen point, typed text, axes, held buttons and keys. Results are read from component
 * state, PlayerLoop.Printed and the GUI calls recorded in PlayerLoop.Drawn. Hover and Link share
 * one pattern: check the texture swap, then click and compare the last printed URL.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ScriptTests : Game
{
	/// <summary>
	/// Cameras sets these so the toggle tests can read them after camera2's first frame.
	/// </summary>
	static Camera rear, driver;

	static void Cameras()
	{
		rear = new GameObject("rear camera").AddComponent<Camera>();
		driver = new GameObject("driver camera").AddComponent<Camera>();
		camera2 cameras = Scenes.Script<camera2>(new GameObject("cameras"));
		cameras.rearCam = rear;
		cameras.driverCamera = driver;
		// One frame lets camera2 set its starting state: rear camera on, driver camera off.
		PlayerLoop.Frame();
	}

	[Fact]
	public void ToggleSwitchesBetweenTheRearAndTheDriverCamera()
	{
		Cameras();
		Assert.True(rear.enabled && !driver.enabled);
		Scenes.Click("custom1Skin");
		Assert.True(!rear.enabled && driver.enabled);
		Scenes.Click("custom1Skin");
		Assert.True(rear.enabled && !driver.enabled);
		// Each change of the toggle logs one line; the first click turns the toggle off.
		Assert.Equal(new[] { "Toggle was disabled", "Toggle was enabled" }, PlayerLoop.Printed);
	}

	[Fact]
	public void CamerasSwitchOnlyWhenTheToggleChanges()
	{
		Cameras();
		driver.enabled = true;
		// Cameras changed from outside are left alone: while the toggle is untouched, three frames
		// neither rewrite them nor log anything.
		PlayerLoop.Frames(3);

		Assert.True(rear.enabled && driver.enabled);
		Assert.Empty(PlayerLoop.Printed);
	}

	[Fact]
	public void ColourButtonsPaintTheCar()
	{
		Transform car = new GameObject("car").transform;
		car.gameObject.AddComponent<Renderer>();
		Scenes.Script<CarChangeColor>(new GameObject("colours")).car = car;
		PlayerLoop.Frame();
		// Drawn keeps the GUI calls in draw order; the third control paints the car blue and the
		// first paints it red.
		Scenes.Click(PlayerLoop.Drawn[2].Rect);
		Assert.Equal("blueMat", car.renderer.material.name);
		Scenes.Click(PlayerLoop.Drawn[0].Rect);
		Assert.Equal("redMat", car.renderer.material.name);
	}

	[Fact]
	public void HornHoversAndHonks()
	{
		korna horn = Scenes.Script<korna>(new GameObject("horn"));
		horn.gameObject.AddComponent<AudioSource>();
		Hover(horn);
		horn.gameObject.SendMessage("OnMouseDown");
		Assert.Equal(new[] { "Sound az" }, PlayerLoop.Printed);
	}

	[Fact]
	public void TargetTurnsTowardItsTarget()
	{
		target turret = Scenes.Script<target>(new GameObject("turret"));
		turret.aw = new GameObject("aim").transform;
		turret.aw.position = new Vector3(10, 0, 0);
		// After one frame the turret has only partly turned toward the aim at +x (forward x
		// between 0.1 and 0.5); 80 more frames bring it to face +x within 0.001.
		PlayerLoop.Frame();
		Vector3 first = turret.transform.TransformDirection(new Vector3(0, 0, 1));
		PlayerLoop.Frames(80);
		Vector3 last = turret.transform.TransformDirection(new Vector3(0, 0, 1));

		Assert.InRange(first.x, 0.1f, 0.5f);
		Assert.InRange(last.x, 0.999f, 1.001f);
	}

	[Fact]
	public void WalkerFallsToTheFloorWalksAndJumps()
	{
		FPSWalker walker = Scenes.Script<FPSWalker>(new GameObject("walker"));
		walker.transform.position = new Vector3(0, 1, 0);
		// Eight frames bring the walker down from y = 1 to the floor at 0.
		PlayerLoop.Frames(8);
		Assert.Equal(0, walker.transform.position.y);
		PlayerLoop.SetAxis("Vertical", 1);
		PlayerLoop.Frame();
		// One frame of full forward input moves it 6 × 0.125 = 0.75 along z, checked to three
		// decimals.
		Assert.Equal(6 * 0.125f, walker.transform.position.z, 3);
		PlayerLoop.Hold("Jump", true);
		PlayerLoop.Frames(2);
		Assert.True(walker.transform.position.y > 0);
	}

	[Fact]
	public void IntroShowsTheBarForFiveSecondsThenTheButton()
	{
		introgecis intro = new GameObject("intro").AddComponent<introgecis>();
		intro.Button = new GameObject("button");
		intro.Bar = new GameObject("bar");
		// The bar is still shown after 40 frames and switches on the 41st, so the five-second
		// change comes just after the fortieth frame.
		PlayerLoop.Frames(40);
		Assert.True(intro.Bar.active && !intro.Button.active);
		PlayerLoop.Frame();
		Assert.True(!intro.Bar.active && intro.Button.active);
	}

	[Fact]
	public void CloseButtonHidesTheAdPanel()
	{
		iptalreklam close = Scenes.Script<iptalreklam>(new GameObject("close"));
		close.gameObject.AddComponent<GUITexture>();
		PlayerLoop.Frame();
		// The ad panel is shown after the first frame; the click hides it but leaves the close
		// object shown.
		Assert.True(Shown("ReklamFull1"));
		close.gameObject.SendMessage("OnMouseDown");
		PlayerLoop.Frame();
		Assert.False(Shown("ReklamFull1"));
		Assert.True(Shown("close"));
	}

	/// <summary>The pointer over the button's GUITexture and off it again.</summary>
	static void Hover(MonoBehaviour button)
	{
		// The GUITexture is needed because hovering swaps its texture between ExitHover and
		// ExitNormal.
		button.gameObject.AddComponent<GUITexture>();
		button.gameObject.SendMessage("OnMouseEnter");
		Assert.Equal("ExitHover", button.guiTexture.texture.name);
		button.gameObject.SendMessage("OnMouseExit");
		Assert.Equal("ExitNormal", button.guiTexture.texture.name);
	}

	static void Link<T>(string url) where T : MonoBehaviour, new()
	{
		// Each link script goes on an object named after its type, and is then hovered and
		// clicked.
		T link = Scenes.Script<T>(new GameObject(typeof(T).Name));
		Hover(link);
		link.gameObject.SendMessage("OnMouseDown");
		Assert.Equal("OpenURL " + url, PlayerLoop.Printed[^1]);
	}

	[Fact]
	public void LinkButtonsSwapTheirTextureOnHoverAndOpenTheirPage()
	{
		Link<GP_ParkUStasi>("https://play.google.com/store/apps/details?id=com.example.parkgame2");
		Link<derogamelogo>("https://play.google.com/store/apps/details?id=com.example.parkgame");
		Link<googleplayurunu>("http://www.studio-site.example/");
		Link<googleplus>("https://plus.google.com/000000000000000000000/posts");
		Link<indirme>("http://www.download-portal.example/");
		Link<parkustasi1>("http://www.game-portal.example/parkustasi.htm");
		Link<parkustasi2>("http://www.game-portal.example/parkustasi2.htm");
		Link<renmetologo>("http://www.game-portal.example");
		Link<zalverel>("http://www.studio-site.example");
	}

	static finalmenu Final()
	{
		finalmenu final = Scenes.Script<finalmenu>(new GameObject("final menu"));
		// Toplam is the label the menu shows as the total; it is set before the first frame draws
		// it.
		final.Toplam.text = "1855";
		PlayerLoop.Frame();
		return final;
	}

	[Fact]
	public void FinalMenuTakesTheNameShowsTheTotalAndSharesTheEscapedGameLink()
	{
		finalmenu final = Final();
		// The click at (330, 250) focuses the name field, so typed text is added after its
		// starting text.
		PlayerLoop.Click(330, 250);
		PlayerLoop.Type("!");
		PlayerLoop.Frame();
		Assert.Equal("Adını Yaz!", final.isim);
		Assert.Equal("1855", PlayerLoop.Drawn.Where(drawing => drawing.Kind == "TextField").Last().Text);
		// The share button at (400, 360) opens a link whose game address is URL-encoded, with :
		// and / written as %3A and %2F.
		PlayerLoop.Click(400, 360);
		PlayerLoop.Frame();
		Assert.Equal("OpenURL https://www.facebook.com/sharer/sharer.php?u=http%3A%2F%2Fwww.games-portal.example%2Fkafatopudunyakupasi.htm", PlayerLoop.Printed[^1]);
	}

	[Fact]
	public void NameTypedIntoTheFinalMenuIsCutAtThirtyCharacters()
	{
		finalmenu final = Final();
		PlayerLoop.Click(330, 250);
		PlayerLoop.Type(new string('a', 40));
		PlayerLoop.Frame();
		// The starting text has 9 characters, so of the 40 letters typed only 21 are kept: 9 + 21
		// = 30.
		Assert.Equal("Adını Yaz" + new string('a', 21), final.isim);
	}

	[Fact]
	public void HighscoreLabelShowsTheTotal()
	{
		Scenes.Script<highscore>(new GameObject("highscore"));
		// SonToplam is set before the script's first frame, and that frame's update shows it on
		// the label.
		zaman.SonToplam = 1855;
		PlayerLoop.Frame();
		Assert.Equal("1855", Text("skin1"));
		PlayerLoop.Frames(9);
		Assert.Equal("1855", Text("skin1"));
	}

	[Fact]
	public void TestButtonLogs()
	{
		Scenes.Script<deneme>(new GameObject("test"));
		PlayerLoop.Frame();
		Scenes.Click("test");
		Assert.Equal(new[] { "Play Button Clicked" }, PlayerLoop.Printed);
	}

	[Fact]
	public void TextureIsScaledFrom800By600AndClicksAreLogged()
	{
		Scenes.Script<sabittexture_cop>(new GameObject("texture"));
		PlayerLoop.Frame();
		Assert.Equal(new Drawing("DrawTexture", null, "aTexture", new Rect(96, 810, 144, 252)), PlayerLoop.Drawn[0]);
		PlayerLoop.Click(5, 5);
		PlayerLoop.Frame();
		// The third argument picks the mouse button, 1 being the right one.
		PlayerLoop.Click(5, 5, 1);
		PlayerLoop.Frame();
		Assert.Equal(new[] { "Pressed left click.", "Pressed right click." }, PlayerLoop.Printed);
	}
}
