/*
 * A property bag for one license record, with no behavior of its own. It holds keys, computer
 * identity, version, order, activation, maintenance, subscription and seat counts.
 */
using System;
using System.Runtime.CompilerServices;

namespace RENTENOR.Data.Model
{
    public class QlmLicenseData
    {
        /// <summary>
        /// Nullable dates and numbers let a missing value stay null instead of becoming zero or the
        /// year-1 date.
        /// </summary>
        public int? Id { get; set; }
        public string ActivationKey { get; set; }
        public string ComputerKey { get; set; }
        public string ComputerId { get; set; }
        public int? UserId { get; set; }
        public int? ProductId { get; set; }
        public string MajorVersion { get; set; }
        public string MinorVersion { get; set; }
        public DateTime? OrderDate { get; set; }
        public DateTime? ActivationDate { get; set; }
        public DateTime? LastAccessedDate { get; set; }
        /// <summary>
        /// ActivationCount is text while the other counts are nullable ints, so callers must parse
        /// it before any arithmetic.
        /// </summary>
        public string ActivationCount { get; set; }
        public string OrderId { get; set; }
        public string Comment { get; set; }
        public DateTime? MaintenanceRenewalDate { get; set; }
        /// <summary>
        /// These flags are plain bool, so they are false when never set.
        /// </summary>
        public bool MaintenancePlanNotification { get; set; }
        public DateTime? SubscriptionExpiryDate { get; set; }
        public bool GenericLicense { get; set; }
        public int? ReleaseCount { get; set; }
        public DateTime? ReleaseDate { get; set; }
        public int? NumLicenses { get; set; }
        public int? AvailableLicenses { get; set; }
        public string ComputerName { get; set; }
        public string ClientVersion { get; set; }
        public bool Disabled { get; set; }
        public string UserData1 { get; set; }
        public string AffiliateId { get; set; }
        public string ReceiptId { get; set; }
        public long? OrderStatus { get; set; }
        public int? FloatingSeats { get; set; }
    }
}
