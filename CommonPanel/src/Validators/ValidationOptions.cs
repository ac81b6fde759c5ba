/*
 * Carries two duress-check switches, plus one and plus two, both defaulting to false.
 */
using System;

namespace CommonPanel.Validators
{
    public class ValidationOptions
    {
        public Boolean DuressPlusOne { get; set; }
        public Boolean DuressPlusTwo { get; set; }
    }
}
