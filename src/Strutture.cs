/*
 * Small value holders for the UI: list items and people that display their description or name
 * through ToString. An operator whose permission words are unpacked into bit arrays, with bit 0 of
 * the first word marking an administrator.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Collections;
using System.Text;
using System.Timers;

namespace MainProject
{
    public struct cboItem
    {
        public long ID;
        public string Desc;

        public cboItem(long id, string desc)
        {
            ID = id;
            Desc = desc;
        }
        /// <summary>
        /// A list control that shows items through ToString displays Desc while the caller keeps ID
        /// for lookups.
        /// </summary>
        public override string ToString()
        {
            return Desc;
        }
    }
    public struct stFaUtente
    {
        public long ID;
        public string Foto;
        public string Nominativo;
        public string Genere;

        public stFaUtente(long id, string foto, string nome, string genere)
        {
            ID = id;
            Foto = foto;
            Nominativo = nome;
            Genere = genere;
        }
        public override string ToString()
        {
            return Nominativo;
        }
    }
    public class Operatore
    {
        public long Id;
        public string Name;
        public bool Admin = false;
        public BitArray Perm = null;
        public BitArray PermAdv = null;
        public Operatore(long id, string name, long perm = 0, long permAdv = 0)
        {
            Id = id;
            Name = name;
            // BitConverter.GetBytes yields 8 bytes, so Perm holds 64 bits. On a little-endian
            // machine, index 0 is the lowest bit of perm.
            Perm = new BitArray(BitConverter.GetBytes(perm));
            PermAdv = new BitArray(BitConverter.GetBytes(permAdv));
            // Admin is true when perm is odd. For example, perm 5 (binary 101) sets bits 0 and 2,
            // so Admin is true.
            Admin = Perm[0];
        }
        public override string ToString()
        {
            return Name;
        }
    }
}
