namespace FentaTor.Interactivity
{
    using System;
    using System.Windows;

    /// <summary>
    /// <see cref="TriggerAction"/> that can only be attached to a <seealso cref="DependencyObject"/> of type <typeparamref name="T"/>
    /// </summary>
    /// <typeparam name="T"><see cref="DependencyObject"/> subclass that the <see cref="TriggerAction"/> can be attached.</typeparam>
    public abstract class TriggerAction<T> : TriggerAction
        where T : DependencyObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TriggerAction{T}" /> class. 
        /// </summary>
        protected TriggerAction()
            : base(typeof(T))
        {
        }

        /// <summary>
        /// Gets the DependencyObject to which the <see cref="TriggerAction"/> is attached. 
        /// This is a strongly typed version of the base class's AssociatedObject property.
        /// </summary>
        protected new T AssociatedObject
        {
            // Returns null while the action is not attached; a null reference casts to null
            // without throwing.
            get { return (T)base.AssociatedObject; }
        }

        /// <summary>
        /// Gets the type constraint of the <see cref="TriggerAction"/>. Cannot be set.
        /// </summary>
        protected sealed override Type AssociatedObjectTypeConstraint
        {
            get { return base.AssociatedObjectTypeConstraint; }
        }
    }
}
