// Stand-in of the notification app: composes the six executers with its services as the app does (MEF exports, the
// side storage under "PreferencesSideStorage"), hands them the reporting service and starts the application core.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reflection;
using BrabeZa.Client.Engine;
using BrabeZa.Client.Engine.Dto;
using BrabeZa.Client.Engine.Services;
using BrabeZa.Client.EngineProxy.Services;
using BrabeZa.Client.Windows.Languages.Service;
using BrabeZa.Client.Windows.Managers.PasswordManager;
using BrabeZa.Client.Windows.Managers.Settings;
using BrabeZa.Client.Windows.Notification.App.NotificationExecuter;
using BrabeZa.Client.Windows.Notification.App.NotificationExecuter.Oem;
using BrabeZa.Client.Windows.Notification.App.NotificationExecuter.PasswordManager;
using BrabeZa.Client.Windows.Notification.App.NotificationExecuter.Subscription;
using BrabeZa.Client.Windows.Notification.App.NotificationProviders;
using BrabeZa.Client.Windows.Platform.Browsers;
using BrabeZa.Utils.Persistance;

namespace NotificationHost
{
    public class Host
    {
        private static readonly Type[] ExecuterTypes =
        {
            typeof(SubscriptionExpiringNotificationsExecuter), typeof(SubscriptionExpiredNotificationsExecuter),
            typeof(PaymentFailedNotificationsExecuter), typeof(ResetSubscriptionNotificationsExecuter),
            typeof(CancelOemNotActivatedNotificationsExecuter), typeof(PasswordManagerNotificationsExecuter),
        };

        public Host(IScheduler dispatcher = null, IScheduler timers = null)
        {
            SyncContext = new SyncContext(dispatcher, timers);
        }

        public SyncContext SyncContext { get; }
        public SubscriptionService Subscriptions { get; } = new SubscriptionService();
        public ApplicationCoreService Core { get; } = new ApplicationCoreService();
        public NotificationSettingsService NotificationSettings { get; } = new NotificationSettingsService();
        public ClientUIService ClientUI { get; } = new ClientUIService();
        public SettingsService Settings { get; } = new SettingsService();
        public PreferencesService Preferences { get; } = new PreferencesService();
        public PwmToastManager PwmToasts { get; } = new PwmToastManager();
        public NotificationProvider Provider { get; } = new NotificationProvider();
        public IReadOnlyList<INotificationExecuter> Executers { get; private set; }

        public void Start()
        {
            var container = new CompositionContainer();
            container.ComposeExportedValue<ISyncContext>(SyncContext);
            container.ComposeExportedValue<ISubscriptionService>(Subscriptions);
            container.ComposeExportedValue<IApplicationCoreService>(Core);
            container.ComposeExportedValue<INotificationSettingsService>(NotificationSettings);
            container.ComposeExportedValue<IClientUIService>(ClientUI);
            container.ComposeExportedValue<ISettingsService>(Settings);
            container.ComposeExportedValue<IPreferencesService>(Preferences);
            container.ComposeExportedValue<IPwmToastManager>(PwmToasts);
            container.ComposeExportedValue<INotificationProvider>(Provider);
            container.ComposeExportedValue<ILanguageService>(new LanguageService());
            container.ComposeExportedValue<IUserWebBrowser>(new UserWebBrowser());
            container.ComposeExportedValue<ITypedStorage>("PreferencesSideStorage", new TypedStorage());

            Executers = ExecuterTypes.Select(type => (INotificationExecuter)Create(container, type)).ToList();
            var reporting = new ReportingService();
            foreach (var executer in Executers) executer.SetReportingBehavior(reporting);
            Core.CurrentStatus = ApplicationStatus.Running;
        }

        // Each constructor parameter is the export of its type, or of the contract its [Import] names.
        private static object Create(ExportProvider container, Type type)
        {
            var getExport = typeof(ExportProvider).GetMethod(nameof(ExportProvider.GetExportedValue), new[] { typeof(string) });
            var constructor = type.GetConstructors().Single();
            var arguments = constructor.GetParameters()
                .Select(parameter => getExport.MakeGenericMethod(parameter.ParameterType)
                    .Invoke(container, new object[] { parameter.GetCustomAttribute<ImportAttribute>()?.ContractName }))
                .ToArray();
            return constructor.Invoke(arguments);
        }
    }
}
