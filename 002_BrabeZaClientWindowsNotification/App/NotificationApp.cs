// The notification app's executer interfaces, its notification provider and the message it shows.
namespace BrabeZa.Client.Windows.Notification.App.NotificationProviders
{
    /// <summary>
    /// Implemented by MessageBase: Init fills Text, so it runs before the message's Text is read.
    /// </summary>
    public interface IMessage
    {
        string Identifier { get; set; }

        string Text { get; }

        void Init();
    }

    public interface INotificationProvider
    {
        // Shows the message and returns the notification's id.
        string Show(IMessage message);

        /// <summary>
        /// Takes an id of the kind Show returns.
        /// </summary>
        void Close(string id);
    }
}

namespace BrabeZa.Client.Windows.Notification.App.NotificationExecuter
{
    using BrabeZa.Utils.Services.Reporting;

    /// <summary>
    /// Common base of the executers; each marker interface below adds no member and only names one
    /// executer as its own type.
    /// </summary>
    public interface INotificationExecuter
    {
        /// <summary>
        /// Gives the executer a reporting service, whose ReportError takes the exception plus a
        /// context string.
        /// </summary>
        void SetReportingBehavior(IReportingService reportingService);
    }
}

namespace BrabeZa.Client.Windows.Notification.App.NotificationExecuter.Subscription
{
    public interface ISubscriptionExpiringNotificationsExecuter : INotificationExecuter { }

    public interface ISubscriptionExpiredNotificationsExecuter : INotificationExecuter { }

    public interface IPaymentFailedNotificationsExecuter : INotificationExecuter { }

    public interface IResetSubscriptionNotificationsExecuter : INotificationExecuter { }
}

namespace BrabeZa.Client.Windows.Notification.App.NotificationExecuter.Oem
{
    public interface ICancelOemNotActivatedNotificationsExecuter : INotificationExecuter { }
}

namespace BrabeZa.Client.Windows.Notification.App.NotificationExecuter.PasswordManager
{
    public interface IPasswordManagerNotificationsExecuter : INotificationExecuter { }
}
