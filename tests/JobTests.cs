/*
 * Each test starts a fresh player process through App, types commands into it, and checks the
 * printed screen lines (button:, box:, label:, window:) and what was logged between screens. Said
 * and SpokenCount cover only the output of the latest Do call, so an Equal on Said means those
 * commands logged exactly those lines. Waits rest on the player's clock, which moves only through
 * wait, and on the speech stub's 0.4 s a word.
 */
using Xunit;

// One test a job of the app, from the home screen (or the way the app reaches the screen) through the
// player's typed commands.
public class JobTests
{
    [Fact]
    public void Start_shows_the_home_screen_with_its_buttons_and_the_cross_promotion()
    {
        using var app = new App();

        Assert.Equal("Home_Screen", app.Scene);
        Assert.Equal(new[] { "start", "practice", "test", "howto", "writing", "more", "talkit", "quit", "like", "English For Presentation" }, app.Buttons);
        // On a new App, Said holds what start-up printed before the first screen.
        Assert.Contains("StartApp: interstitial loaded", app.Said);
    }

    [Fact]
    public void Home_shows_help_shares_and_quits_from_its_window()
    {
        using var app = new App("click howto");
        Assert.Contains("box: Thanks for\n    downloading this app.", app.Shown);
        Assert.Contains("button: RATE", app.Shown);

        Assert.Contains("button: start", app.Do("click BACK"));
        app.Do("click like");
        // Equal rather than Contains: the like click must log the share and nothing more.
        Assert.Equal("Share on Facebook: https://play.google.com/store/apps/details?id=com.examplestudio.EnglishForOfficeStaff\n", app.Said);
        Assert.Contains("window: Learn more English?", app.Do("click quit"));
        // Seeing it shown proves an interstitial was loaded earlier, since ShowInterstitial checks
        // IsLoaded, which the stub sets only in LoadAd.
        Assert.Contains("AdMob: interstitial shown", app.Said);
        app.Do("click OK");
        Assert.Equal("OpenURL: https://www.facebook.com/examplebizpage\n", app.Said);
        app.Do("click Quit");
        Assert.Equal("Quit\n", app.Said);
        Assert.True(app.Ended);
    }

    [Fact]
    public void Lessons_go_through_situations_and_play_their_recording()
    {
        using var app = new App("click start");
        Assert.Equal(new[] { "DAILY", "COMPUTER", "MEETINGS", "CALLS", "PRESENTATIONS", "DISCUSSIONS" }, app.Buttons);

        Assert.Contains("label: ASKING FOR\n    A MEETING", app.Do("click MEETINGS"));
        Assert.StartsWith("Could we schedule a time", app.Box);
        app.Do("click VOCA");
        Assert.Equal("SCHEDULE", app.Box);
        Assert.DoesNotContain("SPEAK", app.Buttons);
        app.Do("click PHRASE", "click SPEAK");
        // The 1.0 s is the WAV's data bytes over its byte rate, as Resources reads it.
        Assert.Equal("AudioSource: plays p2_0 (1.0 s)\n", app.Said);
        Assert.Contains("label: SORRY OR\n    RESCHEDULING", app.Do("click NEXT"));
        // No wait came between, so the clip was still playing when NEXT stopped it;
        // AudioSource.Stop logs only a clip still playing.
        Assert.Equal("AudioSource: stops p2_0\n", app.Said);
        Assert.Contains("button: BACK", app.Do("click PREV."));
        app.Do("click BACK");
        Assert.Equal("Monetization", app.Scene);
    }

    [Fact]
    public void Monetization_later_shows_the_interstitial_then_opens_the_lessons_after_a_lesson()
    {
        using var app = new App("click start", "click DAILY", "click BACK");
        Assert.Contains("box: THANKS for using this app.", app.Shown);

        Assert.Contains("box: Please wait 1 second.", app.Do("click Later"));
        Assert.Contains("StartApp: interstitial shown", app.Said);
        // The switch comes only when the clock reaches 1 s: after 0.9 s the app is still on
        // Monetization, and the next 0.1 s step crosses the threshold.
        app.Do("wait 0.9");
        Assert.Equal("Monetization", app.Scene);
        app.Do("wait 0.1");
        Assert.Equal("Categories", app.Scene);
    }

    [Fact]
    public void Practice_speaks_the_shown_sentence_at_the_scrollbar_rate()
    {
        using var app = new App("click practice", "click SIMPLE SENTENCES", "slide 0.8");
        var shown = app.Box;
        // Nothing is spoken until the clock moves, so the wait below is what lets the sentence be
        // said.
        Assert.Equal(0, app.SpokenCount);

        app.Do("wait 0.5");
        // 0.80 is the slide value as SetSpeechRate received it, printed with two decimals by the
        // speech stub.
        Assert.Contains($"speaks \"{shown}\" at rate 0.80", app.Said);
        app.Do("click NEXT", "wait 0.5");
        Assert.NotEqual(shown, app.Box);
        Assert.Equal(app.Box, app.Spoken);
        app.Do("click SPEAK");
        Assert.Equal(app.Box, app.Spoken);
        app.Do("click STOP");
        Assert.Equal("Monetization", app.Scene);
    }

    [Fact]
    public void Test_scores_the_spoken_sentence_among_four_choices()
    {
        using var app = new App("click test", "click SIMPLE SENTENCES", "wait 0.5");
        var spoken = app.Spoken;
        Assert.Contains(spoken, app.Buttons);
        Assert.Contains("label: 0 / 0", app.Shown);

        // The correct choice's button label is the spoken sentence itself, so clicking by that
        // text picks it.
        Assert.Contains("label: PERFECT", app.Do("click " + spoken, "wait 0.5"));
        Assert.Contains("label: 1 / 1", app.Do("wait 1.5"));
        app.Do("click SKIP", "wait 0.5");
        Assert.Contains(app.Spoken, app.Buttons);
        // SKIP moves to a new sentence without counting an answer, so the score stays 1 / 1.
        Assert.Contains("label: 1 / 1", app.Shown);
    }

    [Fact]
    public void Writing_checks_the_typed_sentence_against_the_spoken_one()
    {
        using var app = new App("click writing", "click PRAC. WRITING");
        var spoken = app.Spoken;

        Assert.Contains("box: YOUR SENTENCE\n    I should be there by nine", app.Do("click INPUT", "type I should be there by nine"));
        Assert.Contains("box: CORRECT SENTENCE\n    " + spoken, app.Do("click CHECK"));
        Assert.Contains("box: Your sentence will be here.", app.Do("click NEXT"));
        // SpokenCount reads only the output of NEXT, so it spoke exactly one new sentence.
        Assert.Equal(1, app.SpokenCount);
    }

    [Fact]
    public void Speak_fluently_speaks_the_typed_sentence_once_twice_or_three_times()
    {
        using var app = new App("click talkit", "click SPEAK FLUENTLY", "click INPUT", "type Good morning");
        Assert.Equal("Good morning", app.Box);

        app.Do("click SPEAK");
        Assert.Equal(1, app.SpokenCount);
        app.Do("click SPEAK_1", "click SPEAK");
        Assert.Equal(2, app.SpokenCount);
        app.Do("click SPEAK_2", "click SPEAK");
        Assert.Equal(3, app.SpokenCount);
        // The log shows a 600 ms silence queued right before the sentence is spoken again.
        Assert.Contains("TTS: silence of 600 ms (queued)\nTTS: speaks \"Good morning\"", app.Said);
        app.Do("click SPEAK_3", "click VOCABULARY");
        Assert.Equal(app.Box, app.Spoken);
        app.Do("click SENTENCES");
        Assert.Equal(app.Box, app.Spoken);
    }

    [Fact]
    public void Main_menu_opens_lessons_and_help_and_quits_through_its_ads_screen()
    {
        using var app = new App("click start", "back");
        Assert.Equal("MM", app.Scene);

        // The Vietnamese labels reach the player intact because App writes standard input as UTF-8
        // without a byte-order mark.
        app.Do("click Mục lục");
        Assert.Equal("Categories", app.Scene);
        Assert.Contains("box: Thanks for downloading this app.", app.Do("back", "click Cách học"));
        app.Do("back", "back");
        Assert.Equal("AdsBeforeQuit", app.Scene);
        app.Do("back");
        // The StartApp stub's onBackPressed shows no ad and returns false, and the back then ends
        // in Quit.
        Assert.Equal("StartApp: back pressed on StartAppBackPlugin, no ad\nQuit\n", app.Said);
        Assert.True(app.Ended);
    }

    [Fact]
    public void A_screen_calls_its_banner_online_and_closes_it_when_left()
    {
        using var app = new App("click practice");
        Assert.Contains("AdMob: banner shown", app.Said);

        app.Do("click SIMPLE SENTENCES", "click STOP");
        Assert.Contains("AdMob: banner hidden", app.Said);
    }

    [Fact]
    public void Pausing_the_app_stops_the_speech()
    {
        using var app = new App("click practice", "click SIMPLE SENTENCES", "wait 0.5");
        Assert.Equal(1, app.SpokenCount);

        app.Do("pause", "wait 10");
        // After the pause, only the stop is logged over ten seconds: the queue was cleared, so no
        // further speech or completion follows.
        Assert.Equal("TTS: stop\n", app.Said);
    }
}
