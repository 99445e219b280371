/*
 * Marks the OEM not-activated notifications as finished once a known subscription appears. It does
 * this by writing a count value into the notification settings. The constructor subscribes only
 * when the OEM settings allow free-trial activation; each subscription update that is non-null and
 * not Unknown then runs Execute on the dispatcher. CanExecute and OnExecute use the same value,
 * 99, so after one run CanExecute stays false.
 */
using System;
using System.Reactive.Linq;
using BrabeZa.Client.EngineProxy.Services;
using BrabeZa.Client.Windows.Managers.Settings;
using BrabeZa.Client.Windows.Notification.App.NotificationProviders;
using System.Reactive.Disposables;
using BrabeZa.Client.Engine;
using BrabeZa.Client.Engine.Dto;
using BrabeZa.Client.Engine.Services;
using BrabeZa.Utils;
using Common.Logging;

namespace BrabeZa.Client.Windows.Notification.App.NotificationExecuter.Oem
{
    public class CancelOemNotActivatedNotificationsExecuter : NotificationExecuterBase, ICancelOemNotActivatedNotificationsExecuter
    {
        private static readonly ILog Log = LogManager.GetLogger<CancelOemNotActivatedNotificationsExecuter>();

        private readonly INotificationSettingsService _notificationSettingsService;

        public CancelOemNotActivatedNotificationsExecuter(ISyncContext syncContext, ISubscriptionService subscriptionService,
            INotificationSettingsService notificationSettingsService, ISettingsService settingsService, IPreferencesService preferencesService) : base(null, preferencesService)
        {
            _notificationSettingsService = notificationSettingsService;

            // Without this flag no subscription is made, and nothing here triggers Execute.
            if (settingsService.Oem.CanActivateFreeTrial)
            {
                subscriptionService.ObserveProperty(x => x.Subscription)
                    .Where(x => x != null && x.Status != SubscriptionStatusType.Unknown)
                    .ObserveOn(syncContext.DispatcherScheduler)
                    .Subscribe(subscription =>
                    {
                        Execute();
                    });
            }
        }

        public override bool CanExecute()
        {
            return base.CanExecute() && _notificationSettingsService.OemNotActivatedNotificationTimesShown != 99;
        }

        public override string OnExecute()
        {
            Log.Info("User is signed in, cancelling not activated notifications");
            _notificationSettingsService.OemNotActivatedNotificationTimesShown = 99;

            // An empty id leaves nothing remembered, so ClosePreviousNotification has no id to
            // pass to the null provider given to the base.
            return string.Empty;
        }
    }
}
