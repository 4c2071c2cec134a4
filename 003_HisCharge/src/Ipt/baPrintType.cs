namespace His.Charge.Ipt
{
    /// <summary>
    /// Print styles of the inpatient receipts (PrintHis index).
    /// </summary>
    public enum baPrintType
    {
        住院收据_1 = 1,
        住院收据_退_2 = 2
    }
}
