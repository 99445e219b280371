// Stand-in of the notification app: its in-memory services, which raise their property changes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using BrabeZa.Client.Engine.Dto;
using BrabeZa.Client.Engine.Services;
using BrabeZa.Client.EngineProxy.Services;
using BrabeZa.Client.Windows.Languages.Service;
using BrabeZa.Client.Windows.Managers.PasswordManager;
using BrabeZa.Client.Windows.Managers.Settings;
using BrabeZa.Client.Windows.Platform.Browsers;
using BrabeZa.Utils.Persistance;
using BrabeZa.Utils.Services.Reporting;

namespace NotificationHost
{
    public abstract class ObservableService : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    public class SubscriptionService : ObservableService, ISubscriptionService
    {
        private SubscriptionDto _subscription;

        public SubscriptionDto Subscription { get => _subscription; set => Set(ref _subscription, value); }
    }

    public class ApplicationCoreService : ObservableService, IApplicationCoreService
    {
        private ApplicationStatus _currentStatus;

        public ApplicationStatus CurrentStatus { get => _currentStatus; set => Set(ref _currentStatus, value); }
    }

    public class NotificationSettingsService : ObservableService, INotificationSettingsService
    {
        private int _checkIntervalMinutes = 60;
        private int _oemNotActivatedNotificationTimesShown;
        private bool _expiredDisplayed;
        private bool _expiringDisplayed;
        private bool _paymentFailedDisplayed;

        public int CheckIntervalMinutes { get => _checkIntervalMinutes; set => Set(ref _checkIntervalMinutes, value); }

        public int OemNotActivatedNotificationTimesShown
        {
            get => _oemNotActivatedNotificationTimesShown;
            set => Set(ref _oemNotActivatedNotificationTimesShown, value);
        }

        public bool IsSubscriptionExpiredNotificationDisplayed { get => _expiredDisplayed; set => Set(ref _expiredDisplayed, value); }

        public bool IsSubscriptionExpiringNotificationDisplayed { get => _expiringDisplayed; set => Set(ref _expiringDisplayed, value); }

        public bool IsPaymentFailedNotificationDisplayed { get => _paymentFailedDisplayed; set => Set(ref _paymentFailedDisplayed, value); }
    }

    public class ClientUIService : IClientUIService
    {
        public bool IsClientAppForeground { get; set; }
    }

    public class SettingsService : ISettingsService
    {
        public OemSettings Oem { get; } = new OemSettings();
    }

    public class PreferencesService : IPreferencesService
    {
        public Preferences Preferences { get; } = new Preferences { NotificationEnabled = true };
    }

    public class PwmToastManager : IPwmToastManager
    {
        private readonly Subject<bool> _isActive = new Subject<bool>();

        public IObservable<bool> IsActive => _isActive;

        public int Current { get; private set; }

        public void SwitchToNext() => Current++;

        public void SetActive(bool active) => _isActive.OnNext(active);
    }

    public class ReportingService : IReportingService
    {
        public void ReportError(Exception exception, string context) => Console.WriteLine($"reported error: {exception.Message}");
    }

    public class LanguageService : ILanguageService { }

    public class UserWebBrowser : IUserWebBrowser { }

    public class TypedStorage : ITypedStorage { }
}
