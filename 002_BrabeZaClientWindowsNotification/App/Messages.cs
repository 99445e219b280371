// The notification app's messages that the executers show: each keeps what it is given and builds its text in Init().
using System;
using BrabeZa.Client.Engine;
using BrabeZa.Client.EngineProxy.Services;
using BrabeZa.Client.Windows.Languages.Service;
using BrabeZa.Client.Windows.Managers.PasswordManager;
using BrabeZa.Client.Windows.Managers.Settings;
using BrabeZa.Client.Windows.Notification.App.NotificationProviders;
using BrabeZa.Client.Windows.Platform.Browsers;
using BrabeZa.Utils.Persistance;

namespace BrabeZa.Client.Windows.Notification.App.Messages
{
    /// <summary>
    /// Base of each message: keeps the three shared services and leaves building Text to the
    /// subclass's Init.
    /// </summary>
    public abstract class MessageBase : IMessage
    {
        protected MessageBase(ILanguageService languageService, ITypedStorage sideStorage, ISettingsService settingsService)
        {
            LanguageService = languageService;
            SideStorage = sideStorage;
            SettingsService = settingsService;
        }

        protected ILanguageService LanguageService { get; }

        protected ITypedStorage SideStorage { get; }

        protected ISettingsService SettingsService { get; }

        /// <summary>
        /// Public setter; nothing in these classes assigns it.
        /// </summary>
        public string Identifier { get; set; }

        /// <summary>
        /// Null until Init runs; only subclasses set it.
        /// </summary>
        public string Text { get; protected set; }

        /// <summary>
        /// Each override assigns Text; the expiring and password manager messages read current
        /// state, so their text reflects the time of the call.
        /// </summary>
        public abstract void Init();
    }

    public class SubscriptionExpiringMessage : MessageBase
    {
        private readonly IUserWebBrowser _browser;
        private readonly ISubscriptionService _subscriptionService;
        private readonly ISyncContext _syncContext;

        /// <summary>
        /// Takes the subscription service and sync context it needs for Init, plus the three
        /// services forwarded to MessageBase.
        /// </summary>
        public SubscriptionExpiringMessage(IUserWebBrowser browser, ISubscriptionService subscriptionService, ISyncContext syncContext,
            ILanguageService languageService, ITypedStorage sideStorage, ISettingsService settingsService) : base(languageService, sideStorage, settingsService)
        {
            _browser = browser;
            _subscriptionService = subscriptionService;
            _syncContext = syncContext;
        }

        public override void Init()
        {
            // Days left are rounded up: 2.1 days gives 3 and 0.2 gives 1, while a date already
            // passed gives 0 or less. DateTime subtraction ignores Kind, so ExpirationDate is
            // compared as if it were UTC like UtcNow. Subscription must be non-null when Init
            // runs.
            var days = Math.Ceiling(_subscriptionService.Subscription.ExpirationDate.Subtract(_syncContext.UtcNow).TotalDays);
            Text = $"Your subscription expires in {days} day(s).";
        }
    }

    public class SubscriptionExpiredMessage : MessageBase
    {
        private readonly IUserWebBrowser _browser;

        public SubscriptionExpiredMessage(IUserWebBrowser browser, ILanguageService languageService, ITypedStorage sideStorage,
            ISettingsService settingsService) : base(languageService, sideStorage, settingsService)
        {
            _browser = browser;
        }

        public override void Init()
        {
            // Fixed text that does not depend on any subscription data.
            Text = "Your subscription has expired.";
        }
    }

    public class PaymentFailedMessage : MessageBase
    {
        private readonly IClientUIService _clientUIService;

        public PaymentFailedMessage(ILanguageService languageService, ITypedStorage sideStorage, ISettingsService settingsService,
            IClientUIService clientUIService) : base(languageService, sideStorage, settingsService)
        {
            _clientUIService = clientUIService;
        }

        public override void Init()
        {
            // Fixed text, set the same on every call.
            Text = "The payment for your subscription failed.";
        }
    }

    public class PasswordManagerMessage : MessageBase
    {
        private readonly IPwmToastManager _pwmToastManager;

        public PasswordManagerMessage(ILanguageService languageService, ITypedStorage sideStorage, ISettingsService settingsService,
            IPwmToastManager pwmToastManager) : base(languageService, sideStorage, settingsService)
        {
            _pwmToastManager = pwmToastManager;
        }

        public override void Init()
        {
            // Current is shown plus one, so index 0 reads as tip 1 and index 4 as tip 5; Init does
            // not advance the rotation.
            Text = $"Password manager tip {_pwmToastManager.Current + 1}.";
        }
    }
}
