/*
 * Defines a fixed catalogue of reason codes, each a five-digit string paired with a display name,
 * held as shared static instances that callers pick by field or enumerate through listReasonCodes.
 * The leading digits group the codes: 000xx for login, interval, retry, registration and similar
 * triggers, 001xx for account edits, 002xx for payment methods and 003xx for transactions and
 * navigation. Instances are plain objects with public writable fields and no equality override, so
 * the shared instance itself, not its values, is what tells one code from another.
 */
using System.Collections.Generic;

namespace GCInterface.Form
{
    public class GCReasonCode
    {
        /// <summary>
        /// Both fields are public and writable, and every predefined entry is one shared object, so
        /// assigning to code or name on LOGIN changes it for every caller and for every list later
        /// built by listReasonCodes. Codes are strings so the leading zeros survive; parsed as a
        /// number, 00101 would become 101.
        /// </summary>
        public string code, name;

        /// <summary>
        /// These fields are readonly only as references: they can't be pointed at another instance,
        /// but the instances stay mutable. PRE_WAGER and INTERVAL both use code 00002 and differ
        /// only in name, so a first-match search by code over listReasonCodes returns PRE_WAGER,
        /// never INTERVAL.
        /// </summary>
        public static readonly GCReasonCode
            LOGIN = new GCReasonCode("00001", "Login"),
            PRE_WAGER = new GCReasonCode("00002", "Pre-Wager"),
            INTERVAL = new GCReasonCode("00002", "Interval"),
            IP_CHANGE = new GCReasonCode("00003", "IP Change"),
            USER_DRIVEN_RETRY = new GCReasonCode("00004", "User Driven Retry"),
            POST_INTERVAL_FOREGROUND = new GCReasonCode("00005", "Post Interval Foreground"),
            GAME_LAUNCH_SWITCH = new GCReasonCode("00006", "Game Launch Switch"),
            REGISTRATION = new GCReasonCode("00007", "Registration"),
            ACCOUNT_CHANGES_NAME_ADD = new GCReasonCode("00101", "Account Changes or Additions - Name - Add"),
            ACCOUNT_CHANGES_NAME_CHANGE = new GCReasonCode("00102", "Account Changes or Additions - Name - Change"),
            ACCOUNT_CHANGES_NAME_REMOVE = new GCReasonCode("00103", "Account Changes or Additions - Name - Remove"),
            ACCOUNT_CHANGES_PHONE_ADD = new GCReasonCode("00104", "Account Changes or Additions - Phone - Add"),
            ACCOUNT_CHANGES_PHONE_CHANGE = new GCReasonCode("00105", "Account Changes or Additions - Phone - Change"),
            ACCOUNT_CHANGES_PHONE_REMOVE = new GCReasonCode("00106", "Account Changes or Additions - Phone - Remove"),
            ACCOUNT_CHANGES_EMAIL_ADD = new GCReasonCode("00107", "Account Changes or Additions - Email - Add"),
            ACCOUNT_CHANGES_EMAIL_CHANGE = new GCReasonCode("00108", "Account Changes or Additions - Email - Change"),
            ACCOUNT_CHANGES_EMAIL_REMOVE = new GCReasonCode("00109", "Account Changes or Additions - Email - Remove"),
            ACCOUNT_CHANGES_PASSWORD = new GCReasonCode("00110", "Account Changes or Additions - Password"),
            ACCOUNT_CHANGES_SECURITY_ADD =
                new GCReasonCode("00111", "Account Changes or Additions - Security Questions - Add"),
            ACCOUNT_CHANGES_SECURITY_REMOVE =
                new GCReasonCode("00112", "Account Changes or Additions - Security Questions - Remove"),
            ACCOUNT_CHANGES_PHYSICAL_ADDRESS_ADD =
                new GCReasonCode("00113", "Account Changes or Additions - Physical Address - Add"),
            ACCOUNT_CHANGES_PHYSICAL_ADDRESS_CHANGE =
                new GCReasonCode("00114", "Account Changes or Additions - Physical Address - Change"),
            ACCOUNT_CHANGES_PHYSICAL_ADDRESS_REMOVE =
                new GCReasonCode("00115", "Account Changes or Additions - Physical Address - Remove"),
            ACCOUNT_CHANGES_CONTACTS_ADD =
                new GCReasonCode("00116", "Account Changes or Additions - Contacts - Add"),
            ACCOUNT_CHANGES_CONTACTS_CHANGE =
                new GCReasonCode("00117", "Account Changes or Additions - Contacts - Change"),
            ACCOUNT_CHANGES_CONTACTS_REMOVE =
                new GCReasonCode("00118", "Account Changes or Additions - Contacts - Remove"),
            PAYMENT_INFORMATION_ADD_FUNDING_METHOD =
                new GCReasonCode("00201", "Payment Information - Add Funding Method"),
            PAYMENT_INFORMATION_CHANGE_FUNDING_METHOD =
                new GCReasonCode("00202", "Payment Information - Change Funding Method"),
            PAYMENT_INFORMATION_REMOVE_FUNDING_METHOD =
                new GCReasonCode("00203", "Payment Information - Remove Funding Method"),
            PAYMENT_INFORMATION_ADD_WITHDRAWAL_METHOD =
                new GCReasonCode("00204", "Payment Information - Add Withdrawal Method"),
            PAYMENT_INFORMATION_CHANGE_WITHDRAWAL_METHOD =
                new GCReasonCode("00205", "Payment Information - Change Withdrawal Method"),
            PAYMENT_INFORMATION_REMOVE_WITHDRAWAL_METHOD =
                new GCReasonCode("00206", "Payment Information - Remove Withdrawal Method"),
            TRANSACTION_DEPOSIT = new GCReasonCode("00301", "Transaction - Deposit"),
            TRANSACTION_WITHDRAWAL = new GCReasonCode("00302", "Transaction - Withdrawal"),
            TRANSACTION_PURCHASE_WAGER = new GCReasonCode("00303", "Transaction - Purchase Wager"),
            TRANSACTION_TRANSFER_SELL = new GCReasonCode("00304", "Transaction - Transfer - Sell"),
            TRANSACTION_TRANSFER_SAME_USER = new GCReasonCode("00305", "Transaction - Transfer - Same User"),
            TRANSACTION_TRANSFER_DIFFERENT_USER =
                new GCReasonCode("00306", "Transaction - Transfer - Different User"),
            TRANSACTION_NAVIGATION_BALANCE = new GCReasonCode("00307", "Transaction - Navigation - Balance"),
            TRANSACTION_NAVIGATION_TRANSACTION_HISTORY =
                new GCReasonCode("00308", "Transaction - Navigation - Transaction History"),
            TRANSACTION_NAVIGATION_TRANSACTION_DETAILS =
                new GCReasonCode("00309", "Transaction - Navigation - Transaction Details"),
            TRANSACTION_NAVIGATION_PROFILE = new GCReasonCode("00310", "Transaction - Navigation - Profile"),
            TRANSACTION_NAVIGATION_HELP_CENTER =
                new GCReasonCode("00311", "Transaction - Navigation - Help Center"),
            TRANSACTION_NAVIGATION_TERMS_OF_USE =
                new GCReasonCode("00312", "Transaction - Navigation - Terms of Use"),
            TRANSACTION_NAVIGATION_CONTACTS = new GCReasonCode("00313", "Transaction - Navigation - Contacts");

        /// <summary>
        /// Expression-bodied, so each read builds a new list of all 45 predefined entries in
        /// declaration order; adding, removing or reordering items in the returned list doesn't
        /// affect the next read, but the items are the shared instances. A new field declared above
        /// is not enumerated until it is also added here.
        /// </summary>
        public static List<GCReasonCode> listReasonCodes => new List<GCReasonCode>
        {
            LOGIN, PRE_WAGER, INTERVAL, IP_CHANGE, USER_DRIVEN_RETRY, POST_INTERVAL_FOREGROUND, GAME_LAUNCH_SWITCH,
            REGISTRATION, ACCOUNT_CHANGES_NAME_ADD, ACCOUNT_CHANGES_NAME_CHANGE, ACCOUNT_CHANGES_NAME_REMOVE,
            ACCOUNT_CHANGES_PHONE_ADD, ACCOUNT_CHANGES_PHONE_CHANGE, ACCOUNT_CHANGES_PHONE_REMOVE,
            ACCOUNT_CHANGES_EMAIL_ADD, ACCOUNT_CHANGES_EMAIL_CHANGE, ACCOUNT_CHANGES_EMAIL_REMOVE,
            ACCOUNT_CHANGES_PASSWORD, ACCOUNT_CHANGES_SECURITY_ADD, ACCOUNT_CHANGES_SECURITY_REMOVE,
            ACCOUNT_CHANGES_PHYSICAL_ADDRESS_ADD, ACCOUNT_CHANGES_PHYSICAL_ADDRESS_CHANGE,
            ACCOUNT_CHANGES_PHYSICAL_ADDRESS_REMOVE, ACCOUNT_CHANGES_CONTACTS_ADD, ACCOUNT_CHANGES_CONTACTS_CHANGE,
            ACCOUNT_CHANGES_CONTACTS_REMOVE, PAYMENT_INFORMATION_ADD_FUNDING_METHOD,
            PAYMENT_INFORMATION_CHANGE_FUNDING_METHOD, PAYMENT_INFORMATION_REMOVE_FUNDING_METHOD,
            PAYMENT_INFORMATION_ADD_WITHDRAWAL_METHOD, PAYMENT_INFORMATION_CHANGE_WITHDRAWAL_METHOD,
            PAYMENT_INFORMATION_REMOVE_WITHDRAWAL_METHOD, TRANSACTION_DEPOSIT, TRANSACTION_WITHDRAWAL,
            TRANSACTION_PURCHASE_WAGER, TRANSACTION_TRANSFER_SELL, TRANSACTION_TRANSFER_SAME_USER,
            TRANSACTION_TRANSFER_DIFFERENT_USER, TRANSACTION_NAVIGATION_BALANCE,
            TRANSACTION_NAVIGATION_TRANSACTION_HISTORY, TRANSACTION_NAVIGATION_TRANSACTION_DETAILS,
            TRANSACTION_NAVIGATION_PROFILE, TRANSACTION_NAVIGATION_HELP_CENTER,
            TRANSACTION_NAVIGATION_TERMS_OF_USE, TRANSACTION_NAVIGATION_CONTACTS
        };

        /// <summary>
        /// Public, so other code can create codes outside the catalogue; such an instance never
        /// equals a predefined one by reference even with identical values, e.g. new
        /// GCReasonCode("00001", "Login") == LOGIN is false. No validation is done: null or
        /// non-five-digit strings are stored as given.
        /// </summary>
        public GCReasonCode(string code, string name)
        {
            this.code = code;
            this.name = name;
        }
    }
}
