// Tests of the 002 notification executers, composed and run through the host stand-in on virtual time.
using BrabeZa.Client.Engine.Dto;
using Microsoft.Reactive.Testing;
using NotificationHost;
using Xunit;

namespace Tests.Notification
{
    public class NotificationExecuterTests
    {
        /// <summary>
        /// One TestScheduler serves as both dispatcher and timer scheduler. Nothing runs until a
        /// test advances virtual time, and the order of items is fixed.
        /// </summary>
        private readonly TestScheduler _scheduler = new TestScheduler();
        private readonly Host _host;

        public NotificationExecuterTests()
        {
            _host = new Host(_scheduler, _scheduler);
        }

        /// <summary>
        /// The expiration date uses the real clock, and SyncContext.UtcNow reads the real clock
        /// too. Advancing virtual time therefore fires timers but never moves "now".
        /// </summary>
        private static SubscriptionDto Term(TimeSpan toExpiry, SubscriptionStatusType status = SubscriptionStatusType.Active) => new SubscriptionDto
        {
            PlanType = SubscriptionPlanType.Personal,
            Status = status,
            ExpirationDate = DateTime.UtcNow + toExpiry,
        };

        /// <summary>
        /// The term is in place before Start. The Run that follows executes what composition and
        /// the switch to Running scheduled.
        /// </summary>
        private void Start(SubscriptionDto subscription)
        {
            _host.Subscriptions.Subscription = subscription;
            _host.Start();
            Run();
        }

        // A second of virtual time: each item scheduled "now" runs one tick later, and so does what it schedules.
        private void Run() => _scheduler.AdvanceBy(TimeSpan.FromSeconds(1).Ticks);

        /// <summary>
        /// These are the message type names, in the order the provider showed them.
        /// </summary>
        private string[] Shown => _host.Provider.Shown.Select(shown => shown.Message.GetType().Name).ToArray();

        [Fact]
        public void ExpiringReminderShowsOnceWithTheDaysLeft()
        {
            // With 2.5 days left, the text below expects 3 days, so the count is rounded up.
            Start(Term(TimeSpan.FromDays(2.5)));
            // 60 minutes matches the default CheckIntervalMinutes, so one more check runs.
            // Assert.Single then proves the reminder was not shown a second time.
            _scheduler.AdvanceBy(TimeSpan.FromMinutes(60).Ticks);

            var shown = Assert.Single(_host.Provider.Shown);
            Assert.Equal("Your subscription expires in 3 day(s).", shown.Text);
            // The message's Identifier is expected to equal the id the provider returned for it.
            Assert.Equal(shown.Id, shown.Message.Identifier);
            Assert.True(_host.NotificationSettings.IsSubscriptionExpiringNotificationDisplayed);
        }

        [Fact]
        public void ExpiredNoticeShowsAfterExpiryAndClosesWhenTheStatusBecomesExpired()
        {
            Start(Term(TimeSpan.FromHours(-1)));
            // An hour past expiry with status still Active is enough for the expired notice.
            Assert.Equal(new[] { "SubscriptionExpiredMessage" }, Shown);

            _host.Subscriptions.Subscription = Term(TimeSpan.FromHours(-1), SubscriptionStatusType.Expired);
            Run();
            // The closed list must hold exactly the id of the single notification shown.
            Assert.Equal(new[] { _host.Provider.Shown.Single().Id }, _host.Provider.Closed);
        }

        [Fact]
        public void PaymentFailedNoticeShowsForAFailedIosRenewal()
        {
            // The term is iOS in-app, auto-billed, with a failed last renewal, and expired an hour
            // ago. Only PaymentFailedMessage is expected, not the expired notice as well.
            var subscription = Term(TimeSpan.FromHours(-1));
            subscription.IapType = IapType.Ios;
            subscription.AutoBill = true;
            subscription.IsLastAutoBillFailure = true;
            Start(subscription);

            Assert.Equal(new[] { "PaymentFailedMessage" }, Shown);
            Assert.True(_host.NotificationSettings.IsPaymentFailedNotificationDisplayed);
        }

        [Fact]
        public void NewTermResetsTheShownFlags()
        {
            var settings = _host.NotificationSettings;
            // All three flags start set, so the assertion proves that a year-long term clears each
            // one.
            settings.IsSubscriptionExpiringNotificationDisplayed = settings.IsSubscriptionExpiredNotificationDisplayed = true;
            settings.IsPaymentFailedNotificationDisplayed = true;
            Start(Term(TimeSpan.FromDays(365)));

            Assert.False(settings.IsSubscriptionExpiringNotificationDisplayed || settings.IsSubscriptionExpiredNotificationDisplayed
                || settings.IsPaymentFailedNotificationDisplayed);
            Assert.Empty(Shown);
        }

        [Theory]
        [InlineData(true, 99)]
        [InlineData(false, 0)]
        public void SignedInOemUserCancelsTheNotActivatedNotificationsOnlyWhereTheTrialCanBeActivated(bool canActivateFreeTrial, int timesShown)
        {
            _host.Settings.Oem.CanActivateFreeTrial = canActivateFreeTrial;
            Start(Term(TimeSpan.FromDays(365)));

            // The expected count is 99 when the free trial can be activated, and 0 otherwise.
            Assert.Equal(timesShown, _host.NotificationSettings.OemNotActivatedNotificationTimesShown);
        }

        [Fact]
        public void PasswordManagerToastIsReplacedByTheNextEachTimeItTurnsActive()
        {
            // There is no subscription at all, so only the toast stream drives what is shown.
            Start(null);
            // Subject does not replay, so these values must come after Start. Each Run lets the
            // dispatcher handle one value. The sequence is two activations, with the first tip
            // closed when the second shows.
            foreach (var active in new[] { true, false, true })
            {
                _host.PwmToasts.SetActive(active);
                Run();
            }

            Assert.Equal(new[] { "Password manager tip 1.", "Password manager tip 2." }, _host.Provider.Shown.Select(shown => shown.Text));
            Assert.Equal(new[] { _host.Provider.Shown.First().Id }, _host.Provider.Closed);
        }

        [Theory]
        [InlineData(5 * 24 * 60 - 1, "SubscriptionExpiringMessage")]
        [InlineData(5 * 24 * 60 + 1, null)]
        public void DaysToExpiryPickTheNotification(int minutesToExpiry, string shown)
        {
            Start(Term(TimeSpan.FromMinutes(minutesToExpiry)));

            Assert.Equal(shown == null ? new string[0] : new[] { shown }, Shown);
        }

        [Fact]
        public void TurningNotificationsOffClosesTheShownOneAtTheNextCheck()
        {
            Start(Term(TimeSpan.FromDays(3)));
            // Preferences is changed in place, which raises no change event. The next timed check,
            // 60 minutes later, is the first to see it.
            _host.Preferences.Preferences.NotificationEnabled = false;
            _scheduler.AdvanceBy(TimeSpan.FromMinutes(60).Ticks);

            Assert.Equal(new[] { _host.Provider.Shown.Single().Id }, _host.Provider.Closed);
        }

        [Theory]
        [InlineData(true, false)]
        [InlineData(false, true)]
        public void NothingShowsWhileTheAppIsInFrontOrOnceShownInTheTerm(bool foreground, bool alreadyShown)
        {
            // Each case sets one blocker: either the app is in front, or the expiring flag is
            // already set.
            _host.ClientUI.IsClientAppForeground = foreground;
            _host.NotificationSettings.IsSubscriptionExpiringNotificationDisplayed = alreadyShown;
            Start(Term(TimeSpan.FromDays(3)));

            Assert.Empty(Shown);
        }

        [Fact]
        public void NothingShowsOnAnOriginalHpOemInstallation()
        {
            // On an HP original installation, neither the subscription reminder nor an activated
            // password tip is expected.
            _host.Settings.Oem.Partner = "HP";
            _host.Settings.Oem.IsOriginalInstallation = true;
            Start(Term(TimeSpan.FromDays(3)));
            _host.PwmToasts.SetActive(true);
            Run();

            Assert.Empty(Shown);
        }
    }
}
