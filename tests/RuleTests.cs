/*
 * Each test builds an App from typed commands, sends more through Do, and reads back the scene,
 * spoken sentence, buttons, box text and everything said. Disposing through using ends each App
 * with its test.
 */
using System.Linq;
using Xunit;

// The rules the jobs rest on, through the player's typed commands.
public class RuleTests
{
    [Fact]
    public void Monetization_ok_shares_then_opens_the_home_screen_after_a_practice_where_quit_shows_no_interstitial_so_soon()
    {
        // Share text is written on the OK click itself, before any wait.
        using var app = new App("click practice", "click SIMPLE SENTENCES", "click STOP", "click OK");
        Assert.Contains("Share on Facebook: https://play.google.com/store/apps/details?id=com.examplestudio.EnglishForOfficeStaff", app.Said);

        // One second after OK the app is on Home_Screen. Quitting there opens the window but
        // writes no interstitial.
        app.Do("wait 1");
        Assert.Equal("Home_Screen", app.Scene);
        Assert.Contains("window: Learn more English?", app.Do("click quit"));
        Assert.DoesNotContain("interstitial shown", app.Said);
    }

    [Fact]
    public void Test_counts_a_wrong_choice_and_its_wrong_choices_are_other_sentences()
    {
        using var app = new App("click test", "click SIMPLE SENTENCES");
        // Assert.Single with an expected value passes only if exactly one of the four choices
        // equals the spoken sentence. Twenty rounds give repeated draws a chance to duplicate it.
        for (int round = 0; round < 20; round++)
        {
            app.Do("click SKIP", "wait 0.5");
            var choices = app.Buttons.Take(4).ToArray();
            Assert.Equal(4, choices.Distinct().Count());
            Assert.Single(choices, app.Spoken);
        }

        var wrong = app.Buttons.Take(4).First(choice => choice != app.Spoken);
        Assert.Contains("label: SORRY", app.Do("click " + wrong, "wait 0.5"));
        // The skips count as no answers: one wrong choice gives 0 / 1.
        Assert.Contains("label: 0 / 1", app.Do("wait 1.5"));
    }

    [Fact]
    public void Writing_keeps_the_default_for_empty_input_and_speaks_nothing_offline()
    {
        // Typing nothing leaves the default sentence and shows no CHECK button.
        using var app = new App("click writing", "click PRAC. WRITING", "click INPUT", "type");
        Assert.Contains("box: YOUR SENTENCE\n    Your sentence will be here.", app.Shown);
        Assert.DoesNotContain("CHECK", app.Buttons);

        app.Do("click SKIP");
        Assert.Equal(1, app.SpokenCount);
        Assert.Contains("box: Touch SPEAK to listen again.", app.Shown);
        // SpokenCount drops from 1 after SKIP to 0 after the offline SPEAK, so it does not total
        // the whole session.
        app.Do("click INPUT", "offline", "click SPEAK");
        Assert.Contains("box: YOUR SENTENCE\n    Application can not speak without internet connection.", app.Shown);
        Assert.Equal(0, app.SpokenCount);
    }

    [Fact]
    public void Speak_fluently_speaks_neither_the_default_sentence_nor_offline()
    {
        using var app = new App("click talkit", "click SPEAK FLUENTLY", "click SPEAK");
        Assert.Equal("Touch INPUT button to type or paste your vocabulary or sentence first.", app.Box);
        Assert.Equal(0, app.SpokenCount);

        // Real typed text still speaks nothing offline, and the box message is replaced.
        app.Do("click INPUT", "type Good morning", "offline", "click SPEAK");
        Assert.Equal("Application can not speak without internet connection.", app.Box);
        Assert.Equal(0, app.SpokenCount);
    }

    [Fact]
    public void Offline_the_screens_that_need_the_connection_say_so()
    {
        using var app = new App("offline");
        foreach (var button in new[] { "practice", "test", "writing", "talkit" })
        {
            // Each button leaves the app on Home_Screen with the message, and back shows start
            // again.
            Assert.Contains("box: Internet connection is required to continue.", app.Do("click " + button));
            Assert.Equal("Home_Screen", app.Scene);
            Assert.Contains("button: start", app.Do("back"));
        }

        Assert.Contains("box: Internet connection is required to continue.", app.Do("click start", "click DAILY"));
        Assert.Equal("Categories", app.Scene);
        Assert.Contains("button: DAILY", app.Do("back"));
        // Back from Categories to the menu, then Mục lục, gives a different message and lands on
        // MM.
        Assert.Contains("box: This app requires Internet connection to begin.", app.Do("back", "click Mục lục"));
        Assert.Equal("MM", app.Scene);
    }
}
