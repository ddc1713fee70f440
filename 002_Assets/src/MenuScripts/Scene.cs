// Where the main menu goes when it closes (in the order of its entries).
public enum Scene
{
	None,
	Explore,
	Settings,
	Quit,
	Statistics,
	Acknowledgements
}
