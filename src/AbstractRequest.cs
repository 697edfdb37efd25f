/// <summary>
/// Base for a request that names its url and serializes itself to a string.
/// </summary>
public abstract class AbstractRequest
{
	public abstract string url { get; }

	public abstract string Serialize();
}
