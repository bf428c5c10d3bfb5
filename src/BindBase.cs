/*
 * Base class for view models that raise PropertyChanged by property name. Subscriptions live in
 * one delegate field that is updated with a compare-and-swap loop, and derived setters call
 * notifyChanged after assigning their backing field, so handlers read the new value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

namespace SwitchableLeftMenuApp
{
    /// <summary>
    /// バインディング対応DataTemplate動的更新用スーパークラス
    /// </summary>
    public abstract class BindBase : INotifyPropertyChanged
    {
        /// <summary>
        /// notifyPropertyChangedで参照する
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;



        /// <summary>
        /// 指定された名称のプロパティ変更を要求する
        /// </summary>
        /// <param name="name">プロパティ名</param>
        protected void notifyChanged(string name)
        {
            // A null field means no handler has subscribed, so nothing is raised.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }



        /// <summary>
        /// プロパティ変更通知イベントを取得する
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Delegate.Combine builds a new delegate, and CompareExchange stores it only if
                // the field still holds snapshot. If another thread changed the field in between,
                // the returned value differs from snapshot and the loop retries from it.
                var current = _propertyChanged;
                PropertyChangedEventHandler snapshot;
                do
                {
                    snapshot = current;
                    PropertyChangedEventHandler combined = (PropertyChangedEventHandler)Delegate.Combine(snapshot, value);
                    current = Interlocked.CompareExchange(ref _propertyChanged, combined, snapshot);
                } while (current != snapshot);
            }
            remove
            {
                var current = _propertyChanged;
                PropertyChangedEventHandler snapshot;
                do
                {
                    snapshot = current;
                    // This is the same retry loop for unsubscribing; removing the last handler
                    // makes the field null again.
                    PropertyChangedEventHandler remaining = (PropertyChangedEventHandler)Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange(ref _propertyChanged, remaining, snapshot);
                } while (current != snapshot);
            }
        }
    }
}
