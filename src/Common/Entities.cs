/*
 * Plain data classes hold customers and their logins, lookup tables, operators, settings,
 * inventory item types and deliveries. Records mostly point at each other through integer or Guid
 * id properties. Object references appear only as OperatorLogin.OperatorRole, the category and
 * size on InventoryItemType, DeliveryLine.InventoryItemType and Customer.CustomerLogins. A
 * Customer can carry a loader callback, which the CustomerLogins getter invokes before it returns
 * the collection. OperatorLogin stores passwords as salted PBKDF2 strings: HashPassword builds
 * them, VerifyPassword checks them, and both go through DeriveKey so that the salt layout and key
 * parameters stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace Common
{
    public class Customer
    {
        /// <summary>
        /// Null when the object comes from the public constructor, so the getter below then just
        /// returns the list; set only by the private constructor.
        /// </summary>
        private readonly Action<object, string> _lazyLoader;
        /// <summary>
        /// Starts as an empty list, so a Customer built with new never returns null here unless the
        /// setter is given null.
        /// </summary>
        private ICollection<CustomerLogin> _customerLogins = new List<CustomerLogin>();

        public Customer() { }

        /// <summary>
        /// Only code that can reach a private constructor, such as creation by reflection, can
        /// supply the loader.
        /// </summary>
        private Customer(Action<object, string> lazyLoader)
        {
            _lazyLoader = lazyLoader;
        }

        public int CustomerId { get; set; }
        public string Name { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressCity { get; set; }
        public string AddressPostCode { get; set; }
        public string Country { get; set; }
        public string TelephoneNumber { get; set; }
        public string EmailAddress { get; set; }
        public string OrganisationReference { get; set; }
        public string CustomerReference { get; set; }
        public string ContactName { get; set; }
        public string ContactPhoneNumber { get; set; }
        public string VATNumber { get; set; }
        public string PastelCode { get; set; }
        public int CustomerRegionId { get; set; }
        public int IssueFrequencyId { get; set; }
        public int PricingId { get; set; }
        public int OrganisationId { get; set; }
        public int BillingProfileId { get; set; }
        public int OperatorLoginId { get; set; }

        /// <summary>
        /// Each read first calls the loader with this object and the name "CustomerLogins", so the
        /// loader can fill the backing list before it is returned.
        /// </summary>
        public ICollection<CustomerLogin> CustomerLogins
        {
            get
            {
                _lazyLoader?.Invoke(this, nameof(CustomerLogins));
                return _customerLogins;
            }
            // Setting does not call the loader; it replaces the backing collection outright.
            set { _customerLogins = value; }
        }
    }

    public class CustomerLogin
    {
        public int CustomerLoginId { get; set; }
        public int CustomerId { get; set; }
        public string EmailAddress { get; set; }
    }

    public class CustomerRegion
    {
        public int CustomerRegionId { get; set; }
        public string Name { get; set; }
    }

    public class IssueFrequency
    {
        public int IssueFrequencyId { get; set; }
        public string Name { get; set; }
    }

    public class Pricing
    {
        public int PricingId { get; set; }
        public string Name { get; set; }
    }

    public class Organisation
    {
        public int OrganisationId { get; set; }
        public string Name { get; set; }
    }

    public class BillingProfile
    {
        public int BillingProfileId { get; set; }
        public string ProfileName { get; set; }
    }

    public class OperatorLogin
    {
        public int OperatorLoginId { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public int OperatorRoleId { get; set; }
        /// <summary>
        /// Navigation to the role row; the Lightspeed tests expect operators created there to get
        /// OperatorRoleId 2.
        /// </summary>
        public OperatorRole OperatorRole { get; set; }

        // Password is kept as base64 of a random 16-byte salt and the 32-byte PBKDF2 (HMAC-SHA256, 10000 rounds) of the password.
        public static string HashPassword(string password)
        {
            // A fresh salt per call, so hashing the same password twice gives different strings.
            var salt = new byte[16];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(salt);
            // 16 salt bytes plus 32 key bytes make 48 bytes, which base64 encodes as exactly 64
            // characters with no padding.
            return Convert.ToBase64String(salt.Concat(DeriveKey(password, salt)).ToArray());
        }

        public static bool VerifyPassword(string password, string hash)
        {
            // 64 characters is the length HashPassword always produces; null or any other length
            // fails without running the slow key derivation.
            if (hash == null || hash.Length != 64)
                return false;
            // The decoded 48 bytes are read as the salt in bytes 0–15 and the stored key in bytes
            // 16–47.
            var stored = Convert.FromBase64String(hash);
            var key = DeriveKey(password, stored.Take(16).ToArray());
            // Differences are OR-ed together over all 32 bytes, with no early exit, so the loop
            // runs the same number of steps wherever the first mismatch is.
            var diff = 0;
            for (var i = 0; i < 32; i++)
                diff |= key[i] ^ stored[16 + i];
            return diff == 0;
        }

        /// <summary>
        /// Shared by hashing and verifying; changing the iteration count, algorithm or key length
        /// here stops every stored hash from verifying.
        /// </summary>
        private static byte[] DeriveKey(string password, byte[] salt)
        {
            using (var pbkdf2 = new Rfc2898DeriveBytes(password, salt, 10000, HashAlgorithmName.SHA256))
                return pbkdf2.GetBytes(32);
        }
    }

    public class OperatorRole
    {
        public int OperatorRoleId { get; set; }
        public string RoleName { get; set; }
    }

    public class Setting
    {
        public string Name { get; set; }
        /// <summary>
        /// Settings are free-form name/value text pairs; the tests expect both sites to read and
        /// write the same rows.
        /// </summary>
        public string Value { get; set; }
    }

    public class InventoryItemTypeCategory
    {
        public int InventoryItemTypeCategoryId { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// The CountRecon tests expect lower values to be listed first, so a priority of -1000
        /// appears before 1000.
        /// </summary>
        public int OrderPriority { get; set; }
    }

    public class InventoryItemTypeSize
    {
        public int InventoryItemTypeSizeId { get; set; }
        public string Size { get; set; }
        public int OrderPriority { get; set; }
    }

    // An item type of one customer's inventory.
    public class InventoryItemType
    {
        public int InventoryItemTypeId { get; set; }
        public int CustomerId { get; set; }
        public string Name { get; set; }
        public int InventoryItemTypeCategoryId { get; set; }
        public InventoryItemTypeCategory InventoryItemTypeCategory { get; set; }
        public int InventoryItemTypeSizeId { get; set; }
        public InventoryItemTypeSize InventoryItemTypeSize { get; set; }
    }

    public class Delivery
    {
        /// <summary>
        /// A Guid key, which the test data fills with gen_random_uuid().
        /// </summary>
        public Guid DeliveryId { get; set; }
        public int CustomerId { get; set; }
        public DateTime DateDelivered { get; set; }
        public string Reference { get; set; }
    }

    public class DeliveryLine
    {
        public int DeliveryLineId { get; set; }
        public Guid DeliveryId { get; set; }
        public int InventoryItemTypeId { get; set; }
        public InventoryItemType InventoryItemType { get; set; }
        public int Quantity { get; set; }
        public decimal UnitPrice { get; set; }
    }

    public class GetDispatchesReadyToExport_Result
    {
        /// <summary>
        /// Unlike Delivery, the id and date are nullable here, so readers of this result must
        /// handle rows where they are missing.
        /// </summary>
        public Guid? DeliveryId { get; set; }
        public DateTime? DateDelivered { get; set; }
        public int CustomerId { get; set; }
        public string Reference { get; set; }
    }
}
