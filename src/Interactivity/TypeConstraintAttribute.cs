namespace FentaTor.Interactivity
{
    using System;

    /// <summary>
    /// Describes the type constraint on a <seealso cref="Behavior"/>/<seealso cref="Behavior{T}"/> subclass. 
    /// Describes the type of the object to which it can be attached.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class TypeConstraintAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TypeConstraintAttribute"/> class.
        /// </summary>
        /// <param name="constraint">The type.</param>
        public TypeConstraintAttribute(Type constraint)
        {
            // The type is stored as given, with no check; null is accepted.
            this.Constraint = constraint;
        }

        /// <summary>
        /// Gets the constraint.
        /// </summary>
        /// <value>The constraint.</value>
        public Type Constraint
        {
            get;
            private set;
        }
    }
}
