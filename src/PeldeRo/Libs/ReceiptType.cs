/*
 * Lists the three receipt kinds: kitchen, pre-payment and payment.
 */
namespace PeldeRo.Libs
{
    public enum ReceiptType
    {
        KitchenReceipt,
        PrePaymentReceipt,
        PaymentReceipt
    }
}
