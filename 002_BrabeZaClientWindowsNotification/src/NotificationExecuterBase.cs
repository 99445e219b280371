/*
 * Runs one notification through a fixed check-then-show sequence that subclasses adjust by
 * overriding its hooks. Execute asks CanExecute, then ShouldShow, closes the previous notification
 * if ShouldCloseAndShowAgain is set, and calls the abstract OnExecute only while no notification
 * id is remembered. The id that OnExecute returns is stored, so later calls show nothing until
 * ClosePreviousNotification clears it. When CanExecute turns false, any notification still shown
 * is closed. Exceptions are logged and also passed to the reporting service when one has been set.
 */
using System;
using BrabeZa.Client.Engine.Services;
using BrabeZa.Client.Windows.Notification.App.NotificationProviders;
using BrabeZa.Utils.Services.Reporting;
using Common.Logging;

namespace BrabeZa.Client.Windows.Notification.App.NotificationExecuter
{
    public abstract class NotificationExecuterBase : INotificationExecuter
    {
        /// <summary>
        /// Optional. It is set later through SetReportingBehavior and null-checked before use, so
        /// errors are still logged when it is missing.
        /// </summary>
        private IReportingService _reportingService;

        readonly INotificationProvider _notificationProvider;
        readonly IPreferencesService _preferencesService;
        /// <summary>
        /// Id of the notification currently shown, or null or empty when there is none. A non-empty
        /// value stops Execute from calling OnExecute again.
        /// </summary>
        protected string _lastShownNotificationId;

        private static readonly ILog Log = LogManager.GetLogger<NotificationExecuterBase>();
        private static readonly object _locker = new object();

        public abstract string OnExecute();

        public NotificationExecuterBase(INotificationProvider notificationProvider, IPreferencesService preferencesService)
        {
            _notificationProvider = notificationProvider;
            _preferencesService = preferencesService;
        }

        public void SetReportingBehavior(IReportingService reportingService)
        {
            _reportingService = reportingService;
        }

        public virtual bool CanExecute()
        {
            // Treated as enabled while no preferences are loaded.
            return _preferencesService.Preferences?.NotificationEnabled ?? true;
        }

        protected bool Execute()
        {
            // Reports whether CanExecute passed, not whether anything was shown. It stays false if
            // CanExecute throws.
            var executed = false;
            try
            {
                executed = CanExecute();
                if (executed)
                {

                    if (ShouldShow())
                    {
                        // Close the notification only when should show
                        if (ShouldCloseAndShowAgain)
                        {
                            ClosePreviousNotification();
                        }

                        // While an id is remembered nothing new is shown, so repeated triggers do
                        // not stack notifications. This only changes when ShouldCloseAndShowAgain
                        // has cleared the id just above.
                        if (string.IsNullOrEmpty(_lastShownNotificationId))
                        {
                            if (Message != null)
                            {
                                Message.Init();
                            }

                            _lastShownNotificationId = OnExecute();
                            if (Message != null)
                            {
                                Message.Identifier = _lastShownNotificationId;
                            }
                        }
                    }
                }
                else
                {
                    // The conditions no longer hold, so a notification left on screen is removed.
                    ClosePreviousNotification();
                }
            }
            catch (Exception e)
            {
                Log.Error("Handling Execute method exception", e);
                _reportingService?.ReportError(e, null);
            }

            return executed;
        }

        public virtual bool ShouldShow()
        {
            return true;
        }

        public string LastShownNotificationId
        {
            get { lock (_locker) { return _lastShownNotificationId; } }
            set { lock (_locker) { _lastShownNotificationId = value; } }
        }

        public bool ShouldCloseAndShowAgain { get; protected set; }

        public IMessage Message { get; protected set; }

        protected void ClosePreviousNotification()
        {
            if (!string.IsNullOrEmpty(_lastShownNotificationId))
            {
                _notificationProvider.Close(_lastShownNotificationId);
                // Clearing the id lets the next Execute reach OnExecute again.
                _lastShownNotificationId = string.Empty;
            }
        }
    }
}
