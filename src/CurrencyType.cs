/// <summary>
/// Lists the three kinds of currency that an amount can be counted in.
/// </summary>
public enum CurrencyType
{
	coins,
	ggdollars,
	diamonds
}
