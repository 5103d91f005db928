/*
 * Selects a scene within a group and has two reserved integer fields.
 */
namespace Tiger.bas{
    public struct GpioScene{
        public int Group;
        public int Scene;
        public int Reserve1;
        public int Reserve2;
    }
}
