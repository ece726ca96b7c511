namespace FentaTor.Interactivity
{
    using System.Windows;

    /// <summary>
    /// Represents a collection of <seealso cref="TriggerAction"/>s.
    /// </summary>
    public class TriggerActionCollection : AttachableCollection<TriggerAction>
    {
        /// <summary>
        /// Explicitly Initializes a new instance of the <see cref="TriggerActionCollection"/> class.
        /// </summary>
        internal TriggerActionCollection()
        {
        }

        /// <summary>
        /// When implemented in a derived class, returns a new instance of the <see cref="T:System.Windows.Freezable"/> derived class.
        /// </summary>
        /// <returns>The new instance.</returns>
        protected override Freezable CreateInstanceCore()
        {
            // Freezable cloning needs a new, empty instance of this exact type.
            return new TriggerActionCollection();
        }

        /// <summary>
        /// Is called when the 'collections' gets a new item.
        /// </summary>
        /// <param name="item">The item.</param>
        internal override void ItemAdded(TriggerAction item)
        {
            // An action may sit in only one collection at a time; the check runs first, so a
            // rejected item is neither attached nor marked as hosted.
            if (item.IsHosted)
            {
                throw new System.InvalidOperationException(ExceptionStringTable.CannotHostTriggerActionMultipleTimesExceptionMessage);
            }

            // Attach now only if the collection is already attached; otherwise OnAttached attaches
            // every item later.
            if (null != this.AssociatedObject)
            {
                item.Attach(AssociatedObject);
            }

            item.IsHosted = true;
        }

        /// <summary>
        /// Is called when the 'collections' loses an item.
        /// </summary>
        /// <param name="item">The item.</param>
        internal override void ItemRemoved(TriggerAction item)
        {
            // Actions removed before the collection was attached have nothing to detach.
            if (null != item.AssociatedObject)
            {
                item.Detach();
            }

            // Cleared so the action can be added to another collection afterwards.
            item.IsHosted = false;
        }

        /// <summary>
        /// Called when [attached].
        /// </summary>
        protected override void OnAttached()
        {
            foreach (TriggerAction triggerAction in this)
            {
                triggerAction.Attach(this.AssociatedObject);
            }
        }

        /// <summary>
        /// Called when [detaching].
        /// </summary>
        protected override void OnDetaching()
        {
            foreach (TriggerAction triggerAction in this)
            {
                triggerAction.Detach();
            }
        }
    }
}
