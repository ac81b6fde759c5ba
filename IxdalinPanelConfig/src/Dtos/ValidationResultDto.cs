using System.Collections.Generic;

namespace Ixdalin.PanelConfig.Dtos
{
    /// <summary>
    /// The outcome of a builder's validation: valid while it holds no errors.
    /// </summary>
    public class ValidationResultDto
    {
        public ValidationResultDto()
        {
            Errors = new List<ValidationErrorDto>();
        }

        public bool IsValid => Errors == null || Errors.Count == 0;

        public List<ValidationErrorDto> Errors { get; set; }
    }

    /// <summary>
    /// One validation failure, as the validators report it.
    /// </summary>
    public class ValidationErrorDto
    {
        public string PropertyName { get; set; }
        public string ErrorMessage { get; set; }
        public string ErrorCode { get; set; }
        public object AttemptedValue { get; set; }
        public object CustomState { get; set; }

        public override string ToString()
        {
            return $"{PropertyName}: {ErrorMessage}";
        }
    }
}
