/*
 * Runs each case's typed lines through Game.Play and matches the last status against a pattern;
 * calling Last drives every line, since Play yields lazily.
 */
using System.IO;
using System.Linq;
using Xunit;

public class GameTests
{
    [Theory]
    [InlineData("Escape\nMenu.First_screen", "^Menu")]
    [InlineData("Menu.First_screen\nSpace\nPipe.OnTriggerEnter2D", "^Logic 1, Bird 0.2")]
    [InlineData("Menu.First_screen\nBird.OnCollisionEnter2D\nSpace", "Over 0.0, Bird -0.0")]
    [InlineData("Menu.First_screen\n450", @"Over.*0.0(, Pipe -?\d.\d){3}$")]
    [InlineData("Menu.First_screen\nBird.OnCollisionEnter2D\nLogic.restartGame\nEscape\nLogic.AddScore", "^Logic 0, Bird")]
    public void Plays(string lines, string status)
    {
        // Matches finds the pattern anywhere in the status unless ^ or $ anchors it.
        Assert.Matches(status, Game.Play(new StringReader(lines)).Last());
    }
}
