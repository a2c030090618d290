// Stand-in for DeviceIdBuilder.AddProcessorId / AddMotherboardSerialNumber, which DeviceId 6.11 no
// longer holds: each hands on to DeviceId's own file-contents component, on the processor and board
// files that Linux exposes.
using DeviceId.Components;

namespace DeviceId
{
    public static class DeviceIdBuilderExt
    {
        public static DeviceIdBuilder AddProcessorId(this DeviceIdBuilder builder) =>
            builder.AddComponent("ProcessorId", new FileContentsDeviceIdComponent("/sys/devices/system/cpu/modalias", false));

        public static DeviceIdBuilder AddMotherboardSerialNumber(this DeviceIdBuilder builder) =>
            builder.AddComponent("MotherboardSerialNumber", new FileContentsDeviceIdComponent("/sys/class/dmi/id/board_serial", false));
    }
}
