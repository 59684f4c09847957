/*
 * Tests CalculateAngle.getAngle and the show list that BaseUI keeps, using the stub engine
 * objects. BaseUI is called statically, so the constructor clears the list before each test.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// This test assembly needs its own Screen type to put on the stub GameObject.
/// </summary>
public class Screen : BaseUI { }

public class ScriptsTests
{
    public ScriptsTests()
    {
        BaseUI.ClearShowList();
    }

    /// <summary>
    /// Sets addShowList before calling Show, in the same order as the example's popup command.
    /// </summary>
    private static Screen Show(bool addShowList = true)
    {
        Screen screen = new GameObject().AddComponent<Screen>();
        screen.addShowList = addShowList;
        screen.Show();
        return screen;
    }

    [Theory]
    [InlineData(1f, 1f, 45f)]
    [InlineData(1f, -1f, -45f)]
    [InlineData(0f, 1f, 90f)]
    [InlineData(-1f, -1f, -135f)]
    [InlineData(0f, 0f, 0f)]
    public void AngleIsInDegrees(float x, float y, float degrees)
    {
        // The offset from (2, 3) sets the expected angle. For example, (1, -1) gives -45 and a
        // zero offset gives 0, each within three decimal places.
        Assert.Equal(degrees, CalculateAngle.getAngle(new Vector3(2f, 3f, 0f), new Vector3(2f + x, 3f + y, 0f)), 3);
    }

    [Fact]
    public void ShowJoinsTheStackOnceAndBackHidesTheTop()
    {
        Screen menu = Show();
        Screen options = Show();
        // Showing menu again must not add a second entry, so back hides options, the top entry.
        menu.Show();
        BaseUI.OnBackCommand();
        Assert.True(menu.enabled && menu.gameObject.activeSelf);
        Assert.False(options.enabled || options.gameObject.activeSelf);
    }

    [Fact]
    public void HideSwitchesOffAndLeavesTheStack()
    {
        Screen menu = Show();
        Screen options = Show();
        menu.Hide();
        Assert.False(menu.enabled || menu.gameObject.activeSelf);
        // Hide took menu off the list, so showing it again puts it on top, and back then hides
        // menu instead of options.
        menu.Show();
        BaseUI.OnBackCommand();
        Assert.True(options.gameObject.activeSelf && !menu.gameObject.activeSelf);
    }

    [Fact]
    public void BackPassesByAScreenOffTheStack()
    {
        Screen menu = Show();
        // tip stays off the list, so back skips it and hides menu.
        Screen tip = Show(false);
        BaseUI.OnBackCommand();
        Assert.True(tip.gameObject.activeSelf && !menu.gameObject.activeSelf);
    }

    [Fact]
    public void BackDropsAStaleTopEntry()
    {
        Screen menu = Show();
        // A disabled top entry counts as stale, so back skips it and hides menu beneath it.
        Show().enabled = false;
        BaseUI.OnBackCommand();
        Assert.False(menu.gameObject.activeSelf);
    }

    [Fact]
    public void BackOnAClearedStackChangesNothing()
    {
        Screen menu = Show();
        BaseUI.ClearShowList();
        BaseUI.OnBackCommand();
        Assert.True(menu.gameObject.activeSelf);
    }
}
