// Example of part 002: composes the notification executers through the host stand-in (stubs/NotificationHost) and
// drives one subscription through expiring, expired and a new term, printing each notification shown and closed.
using BrabeZa.Client.Engine.Dto;
using NotificationHost;

public static class NotificationExample
{
    /// <summary>
    /// Each step replaces the host's subscription with a new term and waits for the notification
    /// app's response. The Shown and Closed queues are never cleared, so every wait counts from the
    /// start of the run.
    /// </summary>
    public static void Run()
    {
        var host = new Host();
        var provider = host.Provider;

        Console.WriteLine("The subscription expires in 3 days:");
        // The first term is set before Start. Start composes the executers and then sets the core
        // to Running, so the term is already in place at that moment.
        host.Subscriptions.Subscription = Term(DateTime.UtcNow.AddDays(3), SubscriptionStatusType.Active);
        host.Start();
        // Polling is needed because Host() with no schedulers runs the dispatcher on its own
        // EventLoopScheduler thread and the timers on the thread pool. Both are off this thread.
        WaitFor(() => provider.Shown.Count == 1);

        Console.WriteLine("Its expiration date has passed:");
        host.Subscriptions.Subscription = Term(DateTime.UtcNow.AddHours(-1), SubscriptionStatusType.Active);
        // This reaches Shown 2 and Closed 1, so the expired term adds one notification and closes
        // one.
        WaitFor(() => provider.Shown.Count == 2 && provider.Closed.Count == 1);

        Console.WriteLine("Its status becomes expired:");
        host.Subscriptions.Subscription = Term(DateTime.UtcNow.AddHours(-1), SubscriptionStatusType.Expired);
        // Only the status differs from the previous term. The wait is for a second close, with no
        // new notification counted.
        WaitFor(() => provider.Closed.Count == 2);

        Console.WriteLine("A new term of a year begins:");
        host.Subscriptions.Subscription = Term(DateTime.UtcNow.AddYears(1), SubscriptionStatusType.Active);
        var settings = host.NotificationSettings;
        // A year-long term shows nothing, so the reset flags on the settings service are the only
        // signal to wait for.
        WaitFor(() => !settings.IsSubscriptionExpiringNotificationDisplayed && !settings.IsSubscriptionExpiredNotificationDisplayed);
        Console.WriteLine("shown flags reset: the next term's notifications can show again");
    }

    /// <summary>
    /// Each call builds a new DTO with only plan, status and expiration set. Every other field
    /// keeps its default.
    /// </summary>
    private static SubscriptionDto Term(DateTime expirationDate, SubscriptionStatusType status) => new SubscriptionDto
    {
        PlanType = SubscriptionPlanType.Personal,
        Status = status,
        ExpirationDate = expirationDate,
    };

    private static void WaitFor(Func<bool> condition)
    {
        // SpinUntil returns false once 10 seconds pass. The throw stops the run, so it never moves
        // on to the next step with stale counts.
        if (!SpinWait.SpinUntil(condition, TimeSpan.FromSeconds(10))) throw new TimeoutException("the notification app did not answer");
    }
}
