// The notification app's service interfaces that the executers are handed (engine proxy, settings, password manager).
using System;
using System.ComponentModel;
using BrabeZa.Client.Engine.Dto;

namespace BrabeZa.Client.EngineProxy.Services
{
    /// <summary>
    /// Raises PropertyChanged, which lets ObserveProperty follow Subscription: the current value on
    /// subscribe, then each new value.
    /// </summary>
    public interface ISubscriptionService : INotifyPropertyChanged
    {
        SubscriptionDto Subscription { get; }
    }

    /// <summary>
    /// Observable through ObserveProperty, like ISubscriptionService.
    /// </summary>
    public interface IApplicationCoreService : INotifyPropertyChanged
    {
        ApplicationStatus CurrentStatus { get; }
    }

    public interface IClientUIService
    {
        bool IsClientAppForeground { get; }
    }
}

namespace BrabeZa.Client.Windows.Managers.Settings
{
    public interface ISettingsService
    {
        OemSettings Oem { get; }
    }

    public class OemSettings
    {
        public bool CanActivateFreeTrial { get; set; }

        public string Partner { get; set; }

        public bool IsOriginalInstallation { get; set; }
    }

    /// <summary>
    /// Observable, so a change to a setting such as CheckIntervalMinutes can be followed through
    /// ObserveProperty.
    /// </summary>
    public interface INotificationSettingsService : INotifyPropertyChanged
    {
        int CheckIntervalMinutes { get; }

        int OemNotActivatedNotificationTimesShown { get; set; }

        /// <summary>
        /// These displayed flags are writable settings, so the state they record lives in the
        /// settings service rather than in an executer.
        /// </summary>
        bool IsSubscriptionExpiredNotificationDisplayed { get; set; }

        bool IsSubscriptionExpiringNotificationDisplayed { get; set; }

        bool IsPaymentFailedNotificationDisplayed { get; set; }
    }
}

namespace BrabeZa.Client.Windows.Managers
{
    using BrabeZa.Client.Windows.Managers.Settings;

    public static class OemSettingsExtensions
    {
        /// <summary>
        /// True only when both hold: IsOriginalInstallation, and Partner equal to HP in any case,
        /// so hp or Hp match; a null Partner gives false, since string.Equals accepts null.
        /// </summary>
        public static bool IsHpOemOriginalInstallation(this OemSettings oem)
        {
            return oem.IsOriginalInstallation && string.Equals(oem.Partner, "HP", StringComparison.OrdinalIgnoreCase);
        }
    }
}

namespace BrabeZa.Client.Windows.Managers.PasswordManager
{
    public interface IPwmToastManager
    {
        IObservable<bool> IsActive { get; }

        // The toast of the rotation that is shown next.
        int Current { get; }

        void SwitchToNext();
    }
}

namespace BrabeZa.Client.Windows.Languages.Service
{
    public interface ILanguageService
    {
    }
}

namespace BrabeZa.Client.Windows.Platform.Browsers
{
    public interface IUserWebBrowser
    {
    }
}

namespace BrabeZa.Client.Windows.Platform.ProcessManager
{
}

namespace BrabeZa.Utils.Persistance
{
    public interface ITypedStorage
    {
    }
}

namespace BrabeZa.Utils.Services.Reporting
{
    public interface IReportingService
    {
        /// <summary>
        /// Takes the exception together with a free-form context string.
        /// </summary>
        void ReportError(Exception exception, string context);
    }
}
