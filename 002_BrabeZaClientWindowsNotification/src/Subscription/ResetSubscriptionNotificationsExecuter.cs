/*
 * Clears the displayed flags of the expiring, expired and payment-failed notices. This happens
 * once a personal subscription is neither Expired nor Canceled and has more than five days left,
 * so those notices can be shown again when their own conditions next hold. Nothing is shown: the
 * base gets no notification provider, and OnExecute returns an empty id. As a result no id is
 * remembered and ClosePreviousNotification finds nothing to close. Runs are triggered by the
 * timers and status streams of the subscription base class.
 */
using System.ComponentModel.Composition;
using BrabeZa.Client.EngineProxy.Services;
using BrabeZa.Client.Windows.Languages.Service;
using BrabeZa.Utils.Persistance;
using System;
using BrabeZa.Client.Engine;
using BrabeZa.Client.Engine.Dto;
using BrabeZa.Client.Engine.Services;
using BrabeZa.Client.Windows.Managers.Settings;
using BrabeZa.Common.Shared.Extensions;

namespace BrabeZa.Client.Windows.Notification.App.NotificationExecuter.Subscription
{
    public class ResetSubscriptionNotificationsExecuter : SubscriptionNotificationsExecuterBase, IResetSubscriptionNotificationsExecuter
    {
        private readonly ISubscriptionService _subscriptionService;
        private readonly INotificationSettingsService _notificationSettingsService;

        public ResetSubscriptionNotificationsExecuter(ILanguageService languageService,
            [Import("PreferencesSideStorage")] ITypedStorage sideStorage,
            ISyncContext syncContext,
            ISubscriptionService subscriptionService,
            INotificationSettingsService notificationSettingsService,
            IApplicationCoreService coreService,
            ISettingsService settingsService,
            IPreferencesService preferencesService) : base(subscriptionService, notificationSettingsService, syncContext, coreService, null, settingsService, preferencesService)
        {
            _subscriptionService = subscriptionService;
            _notificationSettingsService = notificationSettingsService;
        }

        public override bool CanExecute()
        {
            var validated = _subscriptionService.Subscription != null && _subscriptionService.Subscription.PlanType == SubscriptionPlanType.Personal &&
                !_subscriptionService.Subscription.Status.IsOneOf(SubscriptionStatusType.Expired, SubscriptionStatusType.Canceled);

            validated = base.CanExecute() && validated;
            // The date check runs only after the subscription is known to be non-null and
            // personal.
            if (validated)
            {
                // Days left are rounded up. For example, 5.2 days gives 6 and passes, while 5.0 or
                // 4.1 days gives 5 and fails. At least one flag must be set, otherwise there is
                // nothing to reset and the run is skipped.
                validated = Math.Ceiling(_subscriptionService.Subscription.ExpirationDate.Subtract(DateTime.UtcNow).TotalDays) > 5 
                    && (_notificationSettingsService.IsSubscriptionExpiredNotificationDisplayed
                        || _notificationSettingsService.IsSubscriptionExpiringNotificationDisplayed
                        || _notificationSettingsService.IsPaymentFailedNotificationDisplayed
                        );
            }
            return validated;
        }

        public override string OnExecute()
        {
            _notificationSettingsService.IsSubscriptionExpiringNotificationDisplayed = false;
            _notificationSettingsService.IsSubscriptionExpiredNotificationDisplayed = false;
            _notificationSettingsService.IsPaymentFailedNotificationDisplayed = false;

            // An empty id keeps Execute from remembering anything, so the next qualifying tick
            // runs this again.
            return string.Empty;
        }
    }
}
