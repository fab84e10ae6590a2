using System;
using System.Linq;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    /// <summary>
    /// View model with no inputs or methods of its own; it only fills its output fields and
    /// supplies the screen title.
    /// </summary>
    public class FiservTermsViewModel : BaseViewModel
    {
        #region Input Constants

        /// <summary>
        /// Screen title, returned by the Title override; the internal modifier also exposes it to
        /// other code in the same assembly.
        /// </summary>
        internal const string TITLE = "Payment Terms & Conditions";
        /// <summary>
        /// Key attached to the privacy link; it pairs with the link's Object, which holds the
        /// branded URL, so any code that reads the URL by key must use this same string.
        /// </summary>
        internal const string URL_KEY = "Url";
        /// <summary>
        /// Verbatim string, so every line break and trailing space between the quotes is kept in
        /// the displayed text, and re-indenting or re-wrapping these lines changes what the user
        /// sees. The extra "\r" is joined on at compile time; both parts are literals, so the
        /// result is still a constant. The text runs from section A, the agreement itself, through
        /// section F, the general terms.
        /// </summary>
        internal const string TERMS = @"1.1 Terms & Conditions
TERMS & CONDITIONS 
A. AGREEMENT 
These terms and conditions set forth the legally binding agreement governing your use of the 
Services (the “Agreement”). By accessing and utilizing the Services, you acknowledge that 
you have read and agree to this Agreement. 
 
B. DEFINITIONS 
1. “Auto Pay Payment” is a payment made each month on the Billing Statement Due Date 
for the full amount shown on the Billing Statement. 
2. “Biller” is the entity to which you wish a bill payment to be directed or is the entity from 
which you receive bills, as the case may be. 
3. “Billing Account” means the account you have directly with Biller related to the products 
and services provided to you by Biller. 
4. “Billing Statement” is the statement typically sent by the Biller to you indicating, among 
other things, how much you owe and when your payment is due. 
5. “Due Date” is the date reflected on your Billing Statement when your Payment is due; it is 
not the late date or grace period. 
6. “Funding Account” is the checking account, debit card account, or credit card account 
from which or to which Payments will be debited or charged. 
7. “Payment” is a payment transaction initiated by you through the Service to Biller. 
8. “Payment Date” is the day your Funding Account will be debited or charged for the 
Payment. 
9. “Payment Instruction” is the information provided by you (such as, but not limited to, 
Billing Account number) to the Service for a Payment to be made to Biller. 
10. “Recurring Payment” a payment made each month on the date designated by you in an 
amount designated by you. 11. “Service” means the bill payment and alert services, offered by Biller, utilizing Fiserv 
Solutions, Inc. and its affiliates (collectively, “Fiserv”) as its service provider. 
12. “You” and “your” refer to the individual that is using the Service. 
 
C. PAYMENT WALLET 
The Payment Wallet is an application which allows you to save your Funding Account, or 
multiple Funding Accounts, for use in making future Payments through the Service. 
1. Adding Funding Accounts, Payment Authorization, and Payment Remittance 
a) You authorize the Service to add Funding Accounts to your profile when received from you. 
You also authorize the Service to follow the Payment Instructions that it receives from you 
directly or through Biller and/or Biller’s agents. When the Service receives a Payment 
Instruction, you authorize the Service to debit or charge your Funding Account and remit 
funds to Biller on your behalf. You certify that any Funding Account you add to your profile is 
an account from which you are legally authorized to make Payments, and any Payment you 
make using the Service will debit or charge a Funding Account that you are legally authorized 
to use. The first Funding Account that you add to your profile shall be your “Default Funding 
Account,” unless you later designate a different Funding Account as your Default Funding 
Account. If your identity cannot be verified satisfactorily, the Service may not allow you to add 
a specific type of Funding Account to your profile. 
b) The Service shall incur no liability if the Service is unable to complete any Payments 
initiated by you because of the existence of any one or more of the following circumstances: 
i. If, through no fault of the Service, your Funding Account does not contain sufficient funds or 
a sufficient credit limit to complete the Payment or if the Payment would exceed the credit limit 
of your Funding Account or overdraft account; 
ii. The Service's payment processing center is not working properly and you know or have 
been advised by the Service about the malfunction before you execute the Payment; 
iii. You have not provided the Service with the correct Funding Account information; and/or 
iv. Circumstances beyond the control of the Service (such as, but not limited to, fire, flood, or 
interference from an outside force) that prevent the proper execution of the Payment and the 
Service has taken reasonable precautions to avoid those circumstances. 
Provided none of the foregoing exceptions are applicable, if the Service causes an incorrect 
amount of funds to be removed from your Funding Account or causes funds from your Funding Account to be directed in a manner that does not comply with your Payment 
Instructions, the Service shall return the improperly transferred funds to your Funding 
Account, and shall direct to Biller any previously misdirected Payments. 
2. Funding Account Number and Expiration Date Changes 
If your Funding Account number changes or your credit or debit card expiration date changes, 
you agree to make updates to your profile. You also authorize the Service to acquire such 
new or additional information regarding your accounts from our financial services partners and 
authorize the Service to update your Funding Account information accordingly. 
 
D. AUTO PAY/RECURRING PAYMENTS 
Biller may elect to offer either the Auto Pay Program or the Recurring Payment program. You 
understand that by participating in the Auto Pay/Recurring Payment program, you agree to 
meet the requirements and to be bound by the terms and conditions of this Agreement. You 
authorize Biller and Fiserv, as a service provider to Biller in connection with the Service, to 
draw drafts against your checking/savings bank account or to charge or debit your credit/debit 
card as directed by you until such time as you cancel the Auto Pay/Recurring Payments 
and/or this Agreement is terminated. 
1. Registration Requirements 
a) Upon successful enrollment in the Auto Pay/Recurring program, an email confirmation will 
be sent to you confirming that your enrollment has been accepted. 
b) Payments must be made by the Billing Statement’s Due Date until your Auto Pay/Recurring 
Payments are active. 
c) When enrollment is activated, the Service will deduct, with respect to an Auto Pay 
Payment, the amount due on your next Billing Statement’s Due Date or, with respect to a 
Recurring Payment, the amount designated by you on the date you selected. If you have 
already received your monthly Billing Statement, your Auto Pay enrollment will not 
generate an Auto Pay Payment until your next Billing Statement is distributed by the 
Biller, and you must pay any current Bills already received by you through another 
payment method 
d) While registered in the Auto Pay/Recurring program, you will receive email confirmations of 
payments charged to or debited against your Funding Account. It is your responsibility to 
update your email address in the Auto Pay/Recurring registration system with your current email address. Neither Biller nor Fiserv will be responsible for email confirmations that are not 
received as a result of delivery failures. (e.g., Spam blockers or incorrect email address). 
e) It is your sole responsibility to ensure that all Funding Account information is accurate, 
legitimate, and up-to-date in the Auto Pay/Recurring program system to ensure proper 
authorization of your payment. Neither Biller nor Fiserv will be responsible for any payment 
processing errors or fees incurred if you do not timely provide accurate Funding Account 
information. 
f) If you dispute a payment from your Funding Account, you acknowledge that such dispute or 
request should be taken up by you directly with your credit card company or financial 
institution 
2. Payment Authorization 
a) By enrolling in the Auto Pay/Recurring program, you are authorizing Biller through the 
Service to initiate automatic charges or deductions from your Funding Account, for either your 
Auto Pay Payment or your Recurring Payment. 
b) The Auto Pay payment will be deducted on the due date specified by your Billing Statement 
or the date you have specified for your Recurring Payment. For amounts specified by you for 
Recurring Payments, it is your responsibility to make sure the payment date as designated by 
you is on or before the Due Date shown on your Biller’s monthly Billing Statement. 
c) Only one Auto Pay program may be established per Billing Account. 
d) If using a credit or debit card as your Funding Account, the Auto Pay/Recurring Service will 
terminate on such card’s expiration date if it is not updated by you prior to such date unless 
the Service is able to obtain updated information from your credit card issuer. You authorize 
the Service to receive such updated credit or debit card information where available.. 
e) Auto Pay/Recurring enrollment will be terminated if the Funding Account is changed or 
closed and you fail to update your profile with updating Funding Account information. 
f) You may terminate your participation in the Auto Pay/Recurring program online, or by 
writing or calling your Biller’s Customer Service department. It may take up to one month to 
process termination requests. 
3. Other 
a) To stop a single withdrawal from a financial institution or credit card network you must notify 
your Biller’s Customer Service at least five (5) business days before the payment due date. b) Any withdrawals not honored by your financial institution, or charges refused by your credit 
card network, may be subject to returned payment charges. You may be assessed fees by 
your Biller or financial institution as the result of any returns or insufficient funds related to your 
Funding Account. 
 
E. OUTBOUND ALERTS 
1. General. Outbound Alerts are messages delivered by the Service notifying you that your 
Due Date is approaching or has passed. The E-Mail Alerts, Phone Call Alerts and/or Mobile 
Alerts you select to be provided to you through the Service are for convenience purposes 
only. These alerts do not amend, supplement, change or replace any other notice or 
information that you may receive in connection with your Billing Account, including, but not 
limited to any information provided to you on your monthly or other periodic billing statement. 
 
F. GENERAL TERMS FOR SERVICES 
1. Password and Security. If you are issued or create any password or other credentials to 
access the Service, you agree not to give or make available your password or credentials to 
any unauthorized individuals, and you agree to be responsible for all actions taken by anyone 
to whom you have provided or made available such credentials, whether intentionally or 
inadvertently. If you have any questions about the Service (including if you believe there may 
have been an error in connection with the Service), or if you believe your password or other 
means of access to your account associated with the Services has been lost or stolen, then 
you should either (a) telephone the Service as soon as possible at 1-800-967-9649 during 
customer care hours, provided such telephone calls will not constitute legal notices under this 
Agreement, and/or (b) email the Service at contact@BillMatrix.com. Except as otherwise 
stated in this Agreement, notice to and concerning the Services must be sent by postal mail 
to: Fiserv, ATTN: Customer Solutions, 2415 Century Place S.E, Hickory, NC 28602. 
2. Amendments. Fiserv and Biller may amend this Agreement and any applicable fees and 
charges for the Service at any time by posting a revised version on the Services’ website. The 
revised version will be effective at the time it is posted unless a delayed effective date is 
expressly stated in the revision. Continued use of the Service after posting of an amended 
Agreement will constitute your agreement to such amendments. Further, Fiserv and Biller 
may, from time to time, revise or update the Service and/or related applications or material, 
which may render all such prior versions obsolete. Consequently, Fiserv and Biller reserve the 
right to terminate this Agreement as to all such prior versions of the Service, and/or related 
applications and material and limit access to only the Service’s more recent revisions and 
updates. Fiserv and Biller also reserve the right to terminate the Service in its entirety.
3. Notices to You. You authorize the Service to send or provide by electronic communication 
any notice, communication, amendment or replacement to the Agreement, or disclosure 
required to be provided orally or in writing to you. You agree to receive any electronic 
communication provided to you and will not attempt to avoid receiving any such 
communication. You are deemed to have received any electronic communication provided to 
you when they are made available to you. By providing the Service with a telephone number 
(including a mobile number), you consent to receiving autodialed and prerecorded message 
calls from the Service at that number for service-related purposes. For example, the Service 
may contact you in connection with validating or processing a transaction that you’ve 
requested through the Service. You agree that the Service may provide notices to you by 
posting them on the Services’ website, sending them to you through an in-product message 
within the Service, emailing them to an email address that you have provided, sending them 
via text message to any mobile number that you have provided, or by mailing them to any 
postal address that you have provided. For example, users of the Service may receive certain 
notices (such as notice of payments and alerts for validation and receipt of transfers of funds) 
as text messages on their mobile device. All notices by any of these methods shall be 
deemed received by you no later than twenty-four (24) hours after they are sent or posted, 
except for notice by postal mail, which shall be deemed received by you no later than three (3) 
Business Days after it is mailed. It is your sole responsibility to ensure that your contact 
information is accurate. 
4. Information Authorization. Your enrollment in the Service may not be fulfilled or 
completed if the Service cannot verify your identity or other information. You agree that the 
information you provide during your enrollment and use of the Service can be used to 
complete an identity and account verification process. You agree that the Service has the right 
to obtain and use financial and transaction information regarding your Billing Account and 
Funding Account from your financial institution or Biller (for example, to resolve payment 
posting problems, set transaction limits or for verification purposes). 
5. Intellectual Property. All marks and logos related to the Service are either trademarks or 
registered trademarks of Fiserv or its licensors. In addition, all page headers, custom 
graphics, button icons, and scripts are Fiserv’s service marks, trademarks, and/or trade dress 
or those of its licensors. You may not copy, imitate, or use any of the above without Fiserv’s 
prior written consent, which it may withhold in its sole discretion, and you may not use them in 
a manner that is disparaging to Fiserv or the Service or display them in any manner that 
implies sponsorship or endorsement. All right, title and interest in and to the Service, the 
technology related to the Service, and any and all technology and any content created or 
derived from any of the foregoing, is Fiserv’s exclusive property or that of its licensors. " + "\r";
        #endregion

        #region Output Fields

        /// <summary>
        /// Readonly, so the field always refers to the instance created in the constructor; only
        /// that object's own members could change later.
        /// </summary>
        public readonly FormFieldInformation TermsText;
        /// <summary>
        /// Link that opens the full privacy policy outside the app; its address comes from branding
        /// rather than from this class.
        /// </summary>
        public readonly FormFieldLink PrivacyLink;
		public readonly FormFieldInformation CopyrightTextField;

        #endregion

        #region Constructor

        /// <summary>
        /// C# runs the base constructor before this body, so any state the base sets from the four
        /// services already exists when the branding lookups below run.
        /// </summary>
        public FiservTermsViewModel(IContextService contextService, INetworkService networkService, IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            // The whole agreement goes into the Label as one string; the text is not split into
            // separate fields.
            TermsText = new FormFieldInformation() { Label = TERMS };
            // Link.ExternalWebLink and FormFieldLinkType.Web together mark this as a web link.
            // Object carries the URL from the "VERBIAGE_PRIVACYPOLICY_URL" branding entry, stored
            // under URL_KEY. SubText is fixed English wording and is not branded.
            PrivacyLink = new FormFieldLink(Link.ExternalWebLink) { SubText = "Click here for the complete privacy policy details.", LinkType = FormFieldLinkType.Web, Key = URL_KEY, Object = _brandingService.GetBrandedVerbiage("VERBIAGE_PRIVACYPOLICY_URL") };
            // Uses the same branding service as the privacy link, but with the
            // "VERBIAGE_PRIVACYPOLICY_COPYRIGHT" key.
            CopyrightTextField = new FormFieldInformation() { Label = _brandingService.GetBrandedVerbiage("VERBIAGE_PRIVACYPOLICY_COPYRIGHT") };
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the constant, so the title is the same for every brand.
        /// </summary>
        public override string Title { get { return TITLE; } }

        #endregion
    }
}
