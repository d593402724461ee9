using System;
using System.IO;
using Xunit;

public class ProgramTests
{
    static string[] Run(string input)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Program.Main();
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void FirstLaunchShowsLoginPan()
    {
        File.Delete("PlayerPrefs.LOGINREPORT");
        Assert.Equal(new[] { "loginPan" }, Run(""));
    }

    [Fact]
    public void LoginNeedsUserAndUserAndIsRemembered()
    {
        File.Delete("PlayerPrefs.LOGINREPORT");
        string[] lines = Run("userNameTxt user\nuserPasswordTxt wrong\nLoginCrediential\nuserPasswordTxt user\nLoginCrediential\n");
        Assert.Equal("loginPan errorTxt", lines[3]);
        Assert.Equal("homePan", lines[5]);
        // The second run has no input, so it shows only what Start picks from the saved report.
        Assert.Equal(new[] { "homePan" }, Run(""));
    }

    [Fact]
    public void PanelHandlerShowsPanelWithItsParentOnly()
    {
        string[] lines = Run("PanelHandler faqPan\nPanelHandler helpPan\nPanelHandler infoPan\n");
        Assert.Equal("faqPan infoParent", lines[1]);
        Assert.Equal("helpPan homeParent", lines[2]);
        Assert.Equal("infoPan", lines[3]);
    }

    [Fact]
    public void VideoPlaysWhileVideoPlayerPanelIsOpen()
    {
        string[] lines = Run("PanelHandler infoPan\nOpenaPanel VideoPlayer\nCloseAPanel VideoPlayer\nOpenaPanel faqPan\n");
        Assert.Equal("infoPan VideoPlayer, video playing", lines[2]);
        Assert.Equal("infoPan", lines[3]);
        Assert.Equal("infoPan faqPan", lines[4]);
    }

    [Theory]
    [InlineData("GotoTheSceneNO 2", "LoadScene 2")]
    [InlineData("OpenWebsite https://unity.com", "OpenURL https://unity.com")]
    public void ButtonLoadsSceneOrOpensWebsite(string click, string result)
    {
        // Index 1 is used because the stub's message is printed before the Print that follows the
        // click.
        Assert.Equal(result, Run(click)[1]);
    }
}
