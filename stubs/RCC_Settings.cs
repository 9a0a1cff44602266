// Stand-in for the car-physics asset's settings (RCC_Settings): the two steering flags that the
// game sets. The car physics itself is not here.
public class RCC_Settings
{
	static readonly RCC_Settings instance = new RCC_Settings ();
	public bool useSteeringWheelForSteering;
	public bool useAccelerometerForSteering;

	public static RCC_Settings Instance { get { return instance; } }
}
