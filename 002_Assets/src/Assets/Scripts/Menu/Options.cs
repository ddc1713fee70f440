// What was chosen on a settings, statistics or acknowledgements screen.
public enum Options
{
	None,
	Back
}
