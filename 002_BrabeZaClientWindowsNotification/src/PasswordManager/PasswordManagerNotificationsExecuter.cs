/*
 * Shows rotating password manager toasts whenever the toast manager reports that it is active.
 * Each true value from IsActive runs Execute on the dispatcher. Because ShouldCloseAndShowAgain is
 * set, the previous toast is closed and its id cleared first. OnExecute then shows the current
 * message and advances the toast manager, so the next trigger moves on to the following toast.
 * Installations matched by the Oem installation check get none of these toasts.
 */
using System;
using System.ComponentModel.Composition;
using System.Reactive.Linq;
using BrabeZa.Client.Engine;
using BrabeZa.Client.Engine.Services;
using BrabeZa.Client.Windows.Languages.Service;
using BrabeZa.Client.Windows.Managers;
using BrabeZa.Client.Windows.Managers.PasswordManager;
using BrabeZa.Client.Windows.Managers.Settings;
using BrabeZa.Client.Windows.Notification.App.Messages;
using BrabeZa.Client.Windows.Notification.App.NotificationProviders;
using BrabeZa.Client.Windows.Platform.ProcessManager;
using BrabeZa.Utils.Persistance;
using Common.Logging;

namespace BrabeZa.Client.Windows.Notification.App.NotificationExecuter.PasswordManager
{
    public class PasswordManagerNotificationsExecuter : NotificationExecuterBase, IPasswordManagerNotificationsExecuter
    {
        /// <summary>
        /// Kept here because the base class holds its provider privately, and OnExecute needs it to
        /// show the message. The constructor throws if it is null.
        /// </summary>
        private readonly INotificationProvider _notificationProvider;
        private readonly ISettingsService _settingsService;
        private readonly IPwmToastManager _pwmToastManager;
        private static readonly ILog Log = LogManager.GetLogger<PasswordManagerNotificationsExecuter>();

        public PasswordManagerNotificationsExecuter(INotificationProvider notificationProvider,
            ILanguageService languageService,
            [Import("PreferencesSideStorage")] ITypedStorage sideStorage,
            ISettingsService settingsService,
            IPwmToastManager pwmToastManager,
            ISyncContext syncContext,
            IPreferencesService preferencesService) : base(notificationProvider, preferencesService)
        {
            _notificationProvider = notificationProvider ?? throw new ArgumentNullException(nameof(notificationProvider));
            _settingsService = settingsService;
            _pwmToastManager = pwmToastManager ?? throw new ArgumentNullException(nameof(pwmToastManager));

            Message = new PasswordManagerMessage(languageService, sideStorage, settingsService, pwmToastManager);
            // Makes Execute close the last toast before every show. Without it the stored id would
            // block every show after the first.
            ShouldCloseAndShowAgain = true;
            
            pwmToastManager.IsActive
                .Where(isActive => isActive)
                .ObserveOn(syncContext.DispatcherScheduler)
                .Subscribe(_ =>
                {
                    Execute();
                },
                ex =>
                {
                });
        }

        public override bool CanExecute()
        {
            return base.CanExecute() && !_settingsService.Oem.IsHpOemOriginalInstallation();
        }
        
        public override string OnExecute()
        {
            Log.Info("Showing toast notification");
            var notificationId = _notificationProvider.Show(Message);
            Log.Info("Switching to the next toast notification");
            // Advanced only after Show returns. If Show throws, Execute catches the error and the
            // toast manager stays on the same toast.
            _pwmToastManager.SwitchToNext();
            return notificationId;
        }
    }
}
