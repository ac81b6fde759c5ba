/*
 * Exception that carries validation result DTOs in a settable ValidationResultDtos property. No
 * constructor takes them, so callers assign them after construction, and each constructor passes
 * its arguments straight to Exception.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ixdalin.PanelConfig.Dtos;

namespace Ixdalin.PanelConfig.Validation
{
    [Serializable]
    public class AggregateValidationException : Exception
    {
        public IEnumerable<ValidationResultDto> ValidationResultDtos { get; set; } 

        public AggregateValidationException()
        {
        }

        public AggregateValidationException(string message)
            : base(message)
        {
        }

        public AggregateValidationException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// The runtime serializer uses this constructor to rebuild the exception from
        /// SerializationInfo.
        /// </summary>
        protected AggregateValidationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
