/*
 * Shows a one-time notice when a personal subscription without auto-billing reaches its expiration
 * time while its status is still neither Expired nor Canceled. The subscription base class
 * triggers Execute on its timers and status changes. CanExecute checks the plan, auto-billing,
 * status and days left, and ShouldShow waits until the client app leaves the foreground. OnExecute
 * sets the expired flag in the notification settings before showing. That flag keeps the notice
 * from repeating until the reset executer clears it.
 */
using System;
using System.ComponentModel.Composition;
using BrabeZa.Client.EngineProxy.Services;
using BrabeZa.Client.Windows.Languages.Service;
using BrabeZa.Client.Windows.Notification.App.Messages;
using BrabeZa.Client.Windows.Notification.App.NotificationProviders;
using BrabeZa.Client.Windows.Platform.Browsers;
using BrabeZa.Utils.Persistance;
using BrabeZa.Client.Engine;
using BrabeZa.Client.Engine.Dto;
using BrabeZa.Client.Engine.Services;
using BrabeZa.Client.Windows.Managers.Settings;
using BrabeZa.Common.Shared.Extensions;

namespace BrabeZa.Client.Windows.Notification.App.NotificationExecuter.Subscription
{
    public class SubscriptionExpiredNotificationsExecuter : SubscriptionNotificationsExecuterBase, ISubscriptionExpiredNotificationsExecuter
    {
        private readonly IClientUIService _clientUIService;
        private readonly INotificationProvider _notificationProvider;
        private readonly ISubscriptionService _subscriptionService;
        private readonly INotificationSettingsService _notificationSettingsService;

        public SubscriptionExpiredNotificationsExecuter(ILanguageService languageService,
            [Import("PreferencesSideStorage")] ITypedStorage sideStorage,
            ISyncContext syncContext, 
            IClientUIService clientUIService,
            INotificationProvider notificationProvider,
            IUserWebBrowser browser,
            ISubscriptionService subscriptionService, 
            INotificationSettingsService notificationSettingsService,
            IApplicationCoreService coreService,
            ISettingsService settingsService,
            IPreferencesService preferencesService) : base(subscriptionService, notificationSettingsService, syncContext, coreService, notificationProvider, settingsService, preferencesService)
        {
            _clientUIService = clientUIService;
            _notificationProvider = notificationProvider;
            _subscriptionService = subscriptionService;
            _notificationSettingsService = notificationSettingsService;
            Message = new SubscriptionExpiredMessage(browser, languageService, sideStorage, settingsService);
        }

        public override bool CanExecute()
        {
            // The status must not yet be Expired or Canceled. Together with the date check below,
            // this selects subscriptions whose date has passed while their status has not changed.
            var validated = _subscriptionService.Subscription != null && (_subscriptionService.Subscription.PlanType == SubscriptionPlanType.Personal
                && !_subscriptionService.Subscription.AutoBill && !_subscriptionService.Subscription.Status.IsOneOf(SubscriptionStatusType.Expired, SubscriptionStatusType.Canceled));
            validated = base.CanExecute() && validated;

            if (validated)
            {
                // Rounding up makes this pass exactly when the expiration time is now or already
                // past. For example, 0.3 days left gives 1 and fails, while -2.5 days gives -2 and
                // passes.
                validated = Math.Ceiling(_subscriptionService.Subscription.ExpirationDate.Subtract(DateTime.UtcNow).TotalDays) <= 0;
            }
            return validated;
        }

        public override string OnExecute()
        {
            // Set before showing, so a failing Show still leaves the flag true, and ShouldShow
            // then suppresses further attempts.
            _notificationSettingsService.IsSubscriptionExpiredNotificationDisplayed = true;
            return _notificationProvider.Show(Message);
        }

        public override bool ShouldShow()
        {
            // A foreground client only delays the notice to a later tick.
            return !_clientUIService.IsClientAppForeground && !_notificationSettingsService.IsSubscriptionExpiredNotificationDisplayed;
        }
    }
}
