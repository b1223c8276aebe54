using Xunit;

public class AnalyticsTests
{
    [Fact]
    public void AskingAFriendForALifeIsSentToAnalytics()
    {
        Device.Run(AskForALife);
    }

    static void AskForALife()
    {
        SocialTests.Online("alice:bob", server =>
        {
            // With lives full the lives window does not open.
            LivesCounter.MinusLife();
            foreach (string button in new[] { "selectlevel_btn", "btn_connect_to_facebook", "lives_btn", "lives_pn_btn", "contact_btn", "requestlives_pn_btn" })
            {
                Assert.True(Program.Click(button), button);
                Device.Wait(0.5f);
            }
            Assert.Equal(new[] { "Social:Opened:LivesRequest", "Social:Requested:Life" }, GA.API.Design.Sent.FindAll(e => e.StartsWith("Social:")));
        });
    }
}
