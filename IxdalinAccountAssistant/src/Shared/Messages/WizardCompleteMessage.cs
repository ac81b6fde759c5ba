/*
 * Messenger message reporting how a wizard ended, together with the sender's runtime type and an
 * instance number, so a receiver can match on both type and instance number.
 */
namespace Ixdalin.AccountAssistant.Shared.Messages
{
    using GalaSoft.MvvmLight.Messaging;
    using System;
    
    public class WizardCompleteMessage : MessageBase
    {      
        public WizardCompleteMessage(WizardDispositions wizardDisposition, Type senderType, int instanceNumber)
        {
            WizardDisposition = wizardDisposition;
            SenderType = senderType;
            InstanceNumber = instanceNumber;
        }

        public WizardDispositions WizardDisposition { get; set; }
        public Type SenderType { get; set; }
        public int InstanceNumber { get; set; }
    }
}
