/*
 * Stand-in of MvvmCross written for this project: the base of bindable objects. SetProperty stores
 * a changed value and raises PropertyChanged; RaisePropertyChanged raises it by name or by a
 * property expression. Events are raised on the caller's thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace MvvmCross.ViewModels
{
    public abstract class MvxNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Stores the value and raises the change only when it differs from the stored one.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;
            storage = value;
            RaisePropertyChanged(propertyName);
            return true;
        }

        public void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            var body = property.Body is UnaryExpression unary ? unary.Operand : property.Body;
            RaisePropertyChanged(((MemberExpression)body).Member.Name);
        }

        public void RaisePropertyChanged([CallerMemberName] string propertyName = null)
            => RaisePropertyChanged(new PropertyChangedEventArgs(propertyName));

        public virtual void RaisePropertyChanged(PropertyChangedEventArgs changedArgs)
            => PropertyChanged?.Invoke(this, changedArgs);
    }
}
