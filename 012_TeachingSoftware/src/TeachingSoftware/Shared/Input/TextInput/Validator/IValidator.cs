namespace TeachingSoftware.Shared.Input.TextInput.Validator
{
    /// <summary>
    /// interface for validator.
    /// </summary>
    public interface IValidator
    {
        /// <summary>
        /// Value input type.
        /// </summary>
        public string ValueInputType { get; }
        /// <summary>
        /// Validate values by the class rules.
        /// </summary>
        /// <param name="value">string value</param>
        /// <param name="validationMessage"></param>
        public bool ValidateValue(string value, out string validationMessage);
    }
}
