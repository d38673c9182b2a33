namespace Pelravia.Bank
{
    public class AdDataAccessOptions
    {
    }
}
