/*
 * Holds an email, full name, activation key and user id, plus announcements, a latest-version
 * string, and support, announcement and refresh dates that read DateTime.MinValue when unset.
 */
using System;

namespace RENTENOR.Core.Entities
{
    public class Software : BaseEntity
    {
        public string Email                 { get; set; }
        public string FullName              { get; set; }
        public string ActivationKey         { get; set; }
        public int    UserId                { get; set; }
        public DateTime SupportExpirationDate { get; set; }
        public string Announcements         { get; set; }
        public string LastestVersion        { get; set; }
        public DateTime AnnouncementsDate   { get; set; }
        public DateTime LastRefreshedDate   { get; set; } 
    }
}
