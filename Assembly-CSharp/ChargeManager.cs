/// <summary>
/// Numeric codes for payment currency and payment channel, each starting at 1.
/// </summary>
public enum TDGACurrencyType
{
    USD = 1,
    RMB = 2,
    EUR = 3,
    JAP = 4,
}

public enum TDGAPaymentType
{
    IAP = 1,
    AliPay = 2,
    TenPay = 3,
    PrePaidCard = 4,
    SMS = 5,
    Banking = 6,
    Other = 7,
}
