// Stand-in for the Mueller.Wddx serializer: writes a boolean as a WDDX 1.0 packet.
namespace Mueller.Wddx{
	public class WddxSerializer{
		public string Serialize(object value) {
			return "<wddxPacket version='1.0'><header/><data><boolean value='" + value.ToString().ToLower() + "'/></data></wddxPacket>";
		}
	}
}
