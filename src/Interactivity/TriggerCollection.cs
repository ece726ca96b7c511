namespace FentaTor.Interactivity
{
    using System.Windows;

    /// <summary>
    /// Represents a collection of <seealso cref="TriggerBase"/>
    /// </summary>
    public sealed class TriggerCollection : AttachableCollection<TriggerBase>
    {
        internal TriggerCollection()
        {
        }

        /// <summary>
        /// Called when the <see cref="TriggerCollection"/> is attached to a <see cref="DependencyObject"/> instance
        /// </summary>
        protected override void OnAttached()
        {
            // Attaches every trigger added while the collection was unattached.
            foreach (TriggerBase triggerBase in this)
            {
                triggerBase.Attach(this.AssociatedObject);
            }
        }

        /// <summary>
        /// Called when the <see cref="TriggerCollection"/> is detached from a <see cref="DependencyObject"/> instance
        /// </summary>
        protected override void OnDetaching()
        {
            // Detaches every trigger, but they stay in the collection and reattach on the next
            // OnAttached.
            foreach (TriggerBase triggerBase in this)
            {
                triggerBase.Detach();
            }
        }

        /// <summary>
        /// Called when a new item is added to the <see cref="TriggerCollection"/>
        /// </summary>
        /// <param name="item">The object that is being added</param>
        internal override void ItemAdded(TriggerBase item)
        {
            // Before the collection itself is attached, adding only stores the trigger; OnAttached
            // attaches it later.
            if (this.AssociatedObject == null)
            {
                // Unlike trigger actions, triggers are not checked for being hosted elsewhere.
                return;
            }

            item.Attach(this.AssociatedObject);
        }

        /// <summary>
        /// Called when a new item is removed from the <see cref="TriggerCollection"/>
        /// </summary>
        /// <param name="item">The object that is being removed</param>
        internal override void ItemRemoved(TriggerBase item)
        {
            // Triggers that were never attached are removed without calling Detach.
            if (item.AssociatedObject == null)
            {
                return;
            }

            item.Detach();
        }

        /// <summary>
        /// When implemented in a derived class, returns a new instance of the <see cref="T:System.Windows.Freezable"/> derived class.
        /// </summary>
        /// <returns>The new instance.</returns>
        protected override Freezable CreateInstanceCore()
        {
            // Freezable cloning needs a new, empty instance of this exact type.
            return new TriggerCollection();
        }
    }
}
