/*
 * An exception that carries a validation result object alongside the usual message and inner
 * exception, so a catch block can read the result directly.
 */
using System;

using Ixdalin.PanelConfig.Dtos;

namespace Ixdalin.PanelConfig.Validation
{
    [Serializable]
    public class ValidationException : Exception
    {
        public ValidationResultDto ValidationResultDto { get; set; }

        /// <summary>
        /// With no message argument, the base Exception supplies its default message.
        /// </summary>
        public ValidationException(ValidationResultDto validationResult)
        {
            ValidationResultDto = validationResult;
        }

        public ValidationException(ValidationResultDto validationResult, string message) : base(message)
        {
            ValidationResultDto = validationResult;
        }

        public ValidationException(ValidationResultDto validationResult, string message, Exception inner)
            : base(message, inner)
        {
            ValidationResultDto = validationResult;
        }

        /// <summary>
        /// The serialization constructor restores only the base Exception state.
        /// ValidationResultDto is not read here and stays null.
        /// </summary>
        protected ValidationException(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
