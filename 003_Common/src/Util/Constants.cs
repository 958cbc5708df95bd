/*
 * Gives the integer values of three CommunicationType members as compile-time constants that
 * follow the enum's values.
 */
using System;
using CymeZa.Common.People.Enum;

namespace CymeZa.Common.Util
{
    public static class Constants
    {
        public const int CommTypeFacebookID = (int)CommunicationType.Facebook;
        public const int CommTypeLinkedIn = (int)CommunicationType.Linkedin;
        public const int CommTypeTwitterID = (int)CommunicationType.Twitter;
    }
}
