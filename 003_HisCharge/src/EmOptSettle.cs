namespace His.Charge
{
    /// <summary>
    /// Chr_OptFee_Tmp.AddFeeType: None for a fee of a doctor's order, else the kind of fee the
    /// cashier added.
    /// </summary>
    public enum AddFeeType
    {
        None = 0,
        Drug = 1,
        Item = 2,
        Mat = 3
    }

    /// <summary>
    /// Which pending fee rows api/Charge/OptSettle/DelTmpData removes (its DelType).
    /// </summary>
    public enum EmOptChargeDelType
    {
        All = 1,
        Order = 2,
        Add = 3,
        One = 4
    }
}
