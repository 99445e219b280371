// The notification app's extensions that the executers use: ObserveProperty, SwitchTo and IsOneOf.
using System;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reactive.Linq;

namespace BrabeZa.Utils
{
    public static class ObservableExtensions
    {
        // The property's current value on subscribe, then its value after each change.
        public static IObservable<TProperty> ObserveProperty<TSource, TProperty>(this TSource source, Expression<Func<TSource, TProperty>> property)
            where TSource : INotifyPropertyChanged
        {
            var name = ((MemberExpression)property.Body).Member.Name;
            var getter = property.Compile();
            return Observable.Defer(() => Observable
                .FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(h => source.PropertyChanged += h, h => source.PropertyChanged -= h)
                .Where(change => change.EventArgs.PropertyName == name)
                .Select(_ => getter(source))
                .StartWith(getter(source)));
        }

        // Each value picks an observable; only the latest one's values go on.
        public static IObservable<TResult> SwitchTo<TSource, TResult>(this IObservable<TSource> source, Func<TSource, IObservable<TResult>> selector)
        {
            return source.Select(selector).Switch();
        }
    }
}

namespace BrabeZa.Common.Shared.Extensions
{
    public static class ValueExtensions
    {
        public static bool IsOneOf<T>(this T value, params T[] values)
        {
            return values.Contains(value);
        }
    }
}
