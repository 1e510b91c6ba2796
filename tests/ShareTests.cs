/*
 * Checks that sharing starts an Android plain-text send intent by redirecting the console, running
 * the share and looking in the captured log for each intent call the host prints.
 */
using Xunit;

public class ShareTests : World
{
    [Fact]
    public void ShareStartsAPlainTextSendIntentWithSubjectAndBody()
    {
        System.IO.StringWriter console = new System.IO.StringWriter();
        System.IO.TextWriter before = System.Console.Out;
        System.Console.SetOut(console);
        ShareApp share = Add<ShareApp>("Share");
        // The expected subject is read from the private field, so the test follows whatever
        // subject the component holds.
        string subject = (string)typeof(ShareApp).GetField("subject", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(share);
        // The finally restores console output even if the share throws, so later tests do not
        // write into this buffer.
        try { share.shareText(); }
        finally { System.Console.SetOut(before); }
        string log = console.ToString();
        Assert.Contains("android.content.Intent.setAction(\"android.content.Intent.ACTION_SEND\")", log);
        Assert.Contains("android.content.Intent.setType(\"text/plain\")", log);
        Assert.Contains("putExtra(\"android.content.Intent.EXTRA_SUBJECT\", \"" + subject + "\")", log);
        Assert.Contains("putExtra(\"android.content.Intent.EXTRA_TEXT\", \"Check Out This Game. https://play.google.com/store/apps/details?id=com.example.forestgame\")", log);
        Assert.Contains("currentActivity.startActivity(android.content.Intent)", log);
    }
}
