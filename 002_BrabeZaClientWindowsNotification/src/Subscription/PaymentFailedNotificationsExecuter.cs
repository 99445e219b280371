/*
 * Shows a one-time payment-failed notice for personal, active, auto-billed iOS in-app
 * subscriptions whose last auto-bill failed and whose expiration date has passed. The timers and
 * status streams of the subscription base class trigger Execute. ShouldShow holds the notice back
 * while the client app is in the foreground. OnExecute sets a flag in the notification settings
 * before showing, so later checks skip the notice until the reset executer clears that flag.
 */
using System.ComponentModel.Composition;
using BrabeZa.Client.EngineProxy.Services;
using BrabeZa.Client.Windows.Languages.Service;
using BrabeZa.Client.Windows.Notification.App.Messages;
using BrabeZa.Client.Windows.Notification.App.NotificationProviders;
using BrabeZa.Utils.Persistance;
using System;
using BrabeZa.Client.Engine;
using BrabeZa.Client.Engine.Dto;
using BrabeZa.Client.Engine.Services;
using BrabeZa.Client.Windows.Managers.Settings;

namespace BrabeZa.Client.Windows.Notification.App.NotificationExecuter.Subscription
{
    public class PaymentFailedNotificationsExecuter : SubscriptionNotificationsExecuterBase, IPaymentFailedNotificationsExecuter
    {
        private readonly ISyncContext _syncContext;
        private readonly IClientUIService _clientUIService;
        private readonly INotificationProvider _notificationProvider;
        private readonly ISubscriptionService _subscriptionService;
        private readonly INotificationSettingsService _notificationSettingsService;

        public PaymentFailedNotificationsExecuter(ILanguageService languageService,
            [Import("PreferencesSideStorage")] ITypedStorage sideStorage,
            ISyncContext syncContext,
            IClientUIService clientUIService,
            INotificationProvider notificationProvider,
            ISubscriptionService subscriptionService,
            INotificationSettingsService notificationSettingsService,
            IApplicationCoreService coreService,
            ISettingsService settingsService,
            IPreferencesService preferencesService) : base(subscriptionService, notificationSettingsService, syncContext, coreService, notificationProvider, settingsService, preferencesService)
        {
            _syncContext = syncContext;
            _clientUIService = clientUIService;
            _notificationProvider = notificationProvider;
            _subscriptionService = subscriptionService;
            _notificationSettingsService = notificationSettingsService;
            Message = new PaymentFailedMessage(languageService, sideStorage, settingsService, clientUIService);
        }

        public override bool CanExecute()
        {
            var subscription = _subscriptionService.Subscription;
            // The expiration must lie strictly in the past. For example, an expiration one hour
            // ago gives a negative span and passes, while any time still ahead fails.
            var canExecute = subscription != null
                && subscription.PlanType == SubscriptionPlanType.Personal
                && subscription.Status ==  SubscriptionStatusType.Active
                && subscription.IapType == IapType.Ios
                && subscription.AutoBill
                && subscription.IsLastAutoBillFailure
                && _subscriptionService.Subscription.ExpirationDate.Subtract(_syncContext.UtcNow) < TimeSpan.Zero;

            // base.CanExecute adds the notification preference and the Oem installation check. It
            // is evaluated before the subscription result.
            return base.CanExecute() && canExecute;
        }

        public override string OnExecute()
        {
            // Set before showing, so if Show throws, the flag is already true and ShouldShow hides
            // later attempts.
            _notificationSettingsService.IsPaymentFailedNotificationDisplayed = true;
            return _notificationProvider.Show(Message);
        }

        public override bool ShouldShow()
        {
            // A foreground app only postpones the notice; the next timer or status tick from the
            // base class tries again.
            return !_clientUIService.IsClientAppForeground && !_notificationSettingsService.IsPaymentFailedNotificationDisplayed;
        }
    }
}
