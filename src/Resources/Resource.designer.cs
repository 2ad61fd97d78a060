namespace DraveRel
{
    public class Resource
    {
        public class Id
        {
            public const int mainLayout = 0x7f030000;
            public const int textVisitaData = 0x7f030001;
            public const int textVisitaCliente = 0x7f030002;
            public const int textVisitaLocal = 0x7f030003;
            public const int textVisitaSetor = 0x7f030004;
        }

        public class Layout
        {
            public const int layout_list_row_cardview = 0x7f020000;
        }
    }
}
