/*
 * With three navigators, the test expects Stop to leave none playing, a double Play to leave
 * exactly one, the player to stay the same for six Updates and change on the seventh, and a later
 * Stop to leave the fail navigator playing alone.
 */
using Xunit;
using static Program;

public class NavigatorControlTests {
	[Fact]
	public void PlaysSwitchesAndStops() {
		var scene = LoadScene(3);
		var control = scene[0].GetComponent("NavigatorControl") as NavigatorControl;
		control.Stop();
		Assert.Empty(Playing(scene));
		control.Play();
		control.Play();
		var first = Assert.Single(Playing(scene));
		Send(scene, "Update", 6);
		Assert.Same(first, Assert.Single(Playing(scene)));
		Send(scene, "Update");
		Assert.NotSame(first, Assert.Single(Playing(scene)));
		control.Stop();
		Assert.Same(scene[0], Assert.Single(Playing(scene)));
		control.Play();
		Assert.DoesNotContain(scene[0], Playing(scene));
	}
}
