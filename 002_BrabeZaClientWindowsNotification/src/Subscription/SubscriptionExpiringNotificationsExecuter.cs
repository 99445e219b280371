/*
 * Shows a one-time reminder when a personal subscription without auto-billing, not Expired or
 * Canceled, has between one and five whole days left after rounding up. The subscription base
 * class triggers Execute on its timers and status changes. CanExecute also records the rounded
 * days left, and ShouldShow waits until the client app is out of the foreground. OnExecute sets
 * the expiring flag before showing, so the reminder appears once until the reset executer clears
 * the flag. The message receives the subscription service and sync context at construction.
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
    public class SubscriptionExpiringNotificationsExecuter : SubscriptionNotificationsExecuterBase, ISubscriptionExpiringNotificationsExecuter
    {
        private readonly IClientUIService _clientUIService;
        private readonly INotificationProvider _notificationProvider;
        private readonly ISubscriptionService _subscriptionService;
        private readonly INotificationSettingsService _notificationSettingsService;
        private readonly ISyncContext _syncContext;

        /// <summary>
        /// Whole days left, rounded up, set by CanExecute whenever it reaches the date check.
        /// </summary>
        private double _daysToExpire;

        public SubscriptionExpiringNotificationsExecuter(ILanguageService languageService,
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
            _syncContext = syncContext;
            _clientUIService = clientUIService;
            _notificationProvider = notificationProvider;
            _subscriptionService = subscriptionService;
            _notificationSettingsService = notificationSettingsService;
            Message = new SubscriptionExpiringMessage(browser, _subscriptionService, _syncContext, languageService, sideStorage, settingsService);
        }

        public override bool CanExecute()
        {
            var subscription = _subscriptionService.Subscription;

            var validated = subscription != null && subscription.PlanType == SubscriptionPlanType.Personal
                && !subscription.AutoBill
                && !subscription.Status.IsOneOf(SubscriptionStatusType.Expired, SubscriptionStatusType.Canceled);
            validated = base.CanExecute() && validated;

            if (validated)
            {
                var expirationDate = _subscriptionService.Subscription.ExpirationDate;
                // Uses the sync context clock. For example, 4.2 days left rounds to 5 and passes,
                // and 5.1 rounds to 6 and fails. Any time already past gives 0 or less and fails,
                // which is the range the expired executer takes.
                _daysToExpire = Math.Ceiling(expirationDate.Subtract(_syncContext.UtcNow).TotalDays);

                validated = _daysToExpire <= 5
                    && _daysToExpire > 0;
            }

            return validated;
        }

        public override string OnExecute()
        {
            // Set before Show, so a failing Show still marks the reminder as displayed, and
            // ShouldShow blocks retries.
            _notificationSettingsService.IsSubscriptionExpiringNotificationDisplayed = true;
            return _notificationProvider.Show(Message);
        }

        public override bool ShouldShow()
        {
            // While the app is in the foreground the reminder waits for a later tick, as long as
            // CanExecute still passes then.
            return !_clientUIService.IsClientAppForeground && !_notificationSettingsService.IsSubscriptionExpiringNotificationDisplayed;
        }
    }
}
