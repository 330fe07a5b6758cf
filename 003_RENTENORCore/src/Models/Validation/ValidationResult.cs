namespace RENTENOR.Core.Models.Validation
{
    /// <summary>
    /// Entity with properties holding information of validation
    /// </summary>
    public class ValidationResult
    {
        /// <summary>
        /// If the validation on the property on the entity has passed. 
        /// true = property valid
        /// false = property not valid
        /// </summary>
        public bool IsValid { get; set; }

        /// <summary>
        /// The Validation Message, 
        /// Empty if there are no validation messages
        /// </summary>
        public string Message { get; set; }

        public ValidationResultType ValidationResultType { get; set; }

        protected bool Equals(ValidationResult other)
        {
            return IsValid.Equals(other.IsValid) && string.Equals(Message, other.Message);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((ValidationResult)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                return (IsValid.GetHashCode()*397) ^ (Message != null ? Message.GetHashCode() : 0);
            }
        }
    }

    public enum ValidationResultType
    {
        Warning, Error
    }
}
