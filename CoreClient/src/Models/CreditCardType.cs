/*
 * Lists the two card brands, with Visa as 0 and MasterCard as 1.
 */
namespace CoreClient.Models
{
    public enum CreditCardType
    {
        Visa,
        MasterCard
    }
}
