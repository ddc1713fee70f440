// How many shadows GraphicalDetail leaves on.
public enum ShadowLevel
{
	Max,
	Min
}
