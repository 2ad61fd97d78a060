/*
 * Holds one visit record stored through SQLite and keyed by id. The adapter displays its date,
 * client, address and sector, and uses the attended flag to choose the row colour.
 */
using System;
using SQLite;
using Java.Nio;

namespace DraveRel
{
    public class visitas
    {
        [PrimaryKey]
        public long id { get; set; }
        public DateTime data { get; set; }
        public String cliente { get; set; }
        public String endereco { get; set; }
        public String setor { get; set; }
        public String uid { get; set; }
        public DateTime dhvistoria { get; set; }
        public String obs { get; set; }
        public Boolean atendido { get; set; }
        public String foto { get; set; }

    }    
}
