// The notification app's engine types that the executers use: the sync context, the preferences and the subscription data.
using System;
using System.Reactive.Concurrency;

namespace BrabeZa.Client.Engine
{
    /// <summary>
    /// Schedulers and clock handed to the executers; SubscriptionExpiringMessage reads UtcNow to
    /// count the days left.
    /// </summary>
    public interface ISyncContext
    {
        IScheduler DispatcherScheduler { get; }

        IScheduler DefaultScheduler { get; }

        DateTime UtcNow { get; }
    }
}

namespace BrabeZa.Client.Engine.Services
{
    public interface IPreferencesService
    {
        Preferences Preferences { get; }
    }

    public class Preferences
    {
        public bool NotificationEnabled { get; set; }
    }
}

namespace BrabeZa.Client.Engine.Dto
{
    /// <summary>
    /// Subscription state as read from the engine; SubscriptionExpiringMessage uses ExpirationDate,
    /// and the other fields are plain data here.
    /// </summary>
    public class SubscriptionDto
    {
        public SubscriptionPlanType PlanType { get; set; }

        public SubscriptionStatusType Status { get; set; }

        public bool AutoBill { get; set; }

        public DateTime ExpirationDate { get; set; }

        public IapType IapType { get; set; }

        public bool IsLastAutoBillFailure { get; set; }
    }

    public enum SubscriptionPlanType
    {
        Personal
    }

    public enum SubscriptionStatusType
    {
        /// <summary>
        /// First member, so it is 0 and the value a fresh SubscriptionDto's Status holds until set.
        /// </summary>
        Unknown,
        Active,
        Expired,
        Canceled
    }

    public enum IapType
    {
        /// <summary>
        /// First member, so a new SubscriptionDto has IapType None until set.
        /// </summary>
        None,
        Ios
    }

    // Unknown until the application core has started.
    public enum ApplicationStatus
    {
        Unknown,
        Running
    }
}
