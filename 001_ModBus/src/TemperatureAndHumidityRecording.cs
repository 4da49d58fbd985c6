/*
 * Holds one reading: a device address, with temperature, humidity and time kept as strings.
 */
namespace ModBus温湿度管理软件
{
    /// <summary>
    /// 一条温湿度记录
    /// </summary>
    public class TemperatureAndHumidityRecording
    {
        public int DevAddr { get; set; }
        public string TempVal { get; set; }
        public string HumidityVal { get; set; }
        public string RecordDt { get; set; }
    }
}
