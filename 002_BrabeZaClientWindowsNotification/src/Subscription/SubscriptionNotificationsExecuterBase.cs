/*
 * Drives the subscription executers by calling Execute whenever any of four streams emits, once
 * all of them have emitted at least once. The four streams are the check interval setting, a timer
 * whose period follows that setting, application status changes, and non-null subscription
 * updates. Every stream is observed on the dispatcher scheduler, so Execute runs there. CanExecute
 * adds the Oem installation exclusion on top of the notification preference check.
 */
using System;
using System.Reactive.Linq;
using BrabeZa.Client.EngineProxy.Services;
using BrabeZa.Client.Windows.Notification.App.NotificationProviders;
using System.Reactive.Disposables;
using BrabeZa.Client.Engine;
using BrabeZa.Client.Engine.Dto;
using BrabeZa.Client.Engine.Services;
using BrabeZa.Client.Windows.Managers;
using BrabeZa.Client.Windows.Managers.Settings;
using BrabeZa.Utils;

namespace BrabeZa.Client.Windows.Notification.App.NotificationExecuter.Subscription
{
    public abstract class SubscriptionNotificationsExecuterBase : NotificationExecuterBase
    {
        private readonly ISettingsService _settingsService;
        /// <summary>
        /// Last status seen by the combined stream. A new status equal to it, initially the type's
        /// default, is dropped.
        /// </summary>
        private ApplicationStatus _currentStatus;

        public SubscriptionNotificationsExecuterBase(ISubscriptionService subscriptionService, INotificationSettingsService notificationSettingsService, ISyncContext syncContext, IApplicationCoreService coreService, INotificationProvider notificationProvider, ISettingsService settingsService, IPreferencesService preferencesService) : base(notificationProvider, preferencesService)
        {
            _settingsService = settingsService;

            var checkIntervalMinutes = notificationSettingsService.ObserveProperty(x => x.CheckIntervalMinutes)
                .ObserveOn(syncContext.DispatcherScheduler);

            // Each interval value becomes a timer on the default scheduler that ticks immediately
            // and then every that many minutes. These ticks produce the periodic rechecks.
            var timeInterval = notificationSettingsService.ObserveProperty(x => x.CheckIntervalMinutes)
                .SwitchTo(x => Observable.Timer(TimeSpan.Zero, TimeSpan.FromMinutes(x),
                    syncContext.DefaultScheduler))
                .ObserveOn(syncContext.DispatcherScheduler);

            var applicationStatus = coreService.ObserveProperty(x => x.CurrentStatus)
                .Where(status => status != _currentStatus)
                .ObserveOn(syncContext.DispatcherScheduler);

            var subscriptionData = subscriptionService.ObserveProperty(x => x.Subscription)
                .Where(subscription => subscription != null)
                .ObserveOn(syncContext.DispatcherScheduler);

            // CombineLatest emits nothing until every stream has produced a value. For example, no
            // check runs before the first non-null subscription arrives.
            checkIntervalMinutes
                .CombineLatest(timeInterval, applicationStatus, subscriptionData, (x, y, status, z) => new
                {
                    checkIntervalMinutes = x,
                    timeInterval = y,
                    status = status,
                    subscription = z,
                })
                .Subscribe(observed =>
                {
                    // Recorded before Execute so that the status filter above drops the same
                    // status next time.
                    _currentStatus = observed.status;
                    Execute();
                });
        }

        public override bool CanExecute()
        {
            return base.CanExecute() && !_settingsService.Oem.IsHpOemOriginalInstallation();
        }
    }
}
