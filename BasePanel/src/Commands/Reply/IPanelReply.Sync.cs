/*
 * Declares the reply error kinds and the contract every panel reply exposes: address, reply code,
 * length, raw payload, type, error and success state.
 */
using System;

namespace BasePanel.Commands.Reply {
    /// <summary>
    /// CheckSumError is 0, so an unset ReplyError value defaults to it, not to None.
    /// </summary>
    public enum ReplyError {
        CheckSumError,
        None,
        EmptyPayload
    }

    public interface IPanelReply {
        #region Properties
        Byte Address {
            get;
        }

        ReplyError Error {
            get;
            set;
        }

        Byte[] RawPayload {
            get;
            set;
        }

        Byte ReplyCode {
            get;
        }

        Byte ReplyLength {
            get;
        }

        Boolean Success {
            get;
            set;
        }

        PanelReplyType Type {
            get;
            set;
        }
        #endregion
    }
}
