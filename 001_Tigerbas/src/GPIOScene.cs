namespace Tiger.bas{
    public struct GPIOScene{
        public int group;
        public int Scene;
        public int Reserve1;
        public int Reserve2;
    }
}
