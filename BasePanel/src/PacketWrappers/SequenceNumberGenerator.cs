/*
 * Hands out sequence numbers from 1 to 255, wrapping from 255 back to 1.
 */
using System;

namespace BasePanel.PacketWrappers
{
    public class SequenceNumberGenerator
    {
        public SequenceNumberGenerator()
        {
            Random randomStart = new Random();
            // Random.Next excludes 255, so the start is 1 to 254 and the first number returned is
            // 2 to 255.
            LastUsedSequenceNumber = (byte)randomStart.Next( 1, 255 );
        }

        public SequenceNumberGenerator(int initialSequenceNumber)
        {
            // Stores one less, so the first NextSequenceNumber returns initialSequenceNumber; for
            // example, 7 gives 7. Values of 1 or less store 255, so the first number is 1.
            if (initialSequenceNumber > 1)
            {
                LastUsedSequenceNumber = initialSequenceNumber - 1;
            }
            else
            {
                LastUsedSequenceNumber = 255;
            }
        }

        /// <summary>
        /// Each read advances the counter, so reading the property twice uses up two numbers.
        /// </summary>
        public int NextSequenceNumber
        {
            get
            {
                if ( LastUsedSequenceNumber >= 255 )
                {
                    LastUsedSequenceNumber = 1;
                }
                else
                {
                    ++LastUsedSequenceNumber; // increment the sequence number for each command sent out
                }
                return LastUsedSequenceNumber;
            }
        }

        public int LastUsedSequenceNumber{ get; private set; }
    }
}
