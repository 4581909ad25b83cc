namespace SuperNF.Interfaces.NFe
{
    public interface INFeCobr
    {
        INFeFat Fat { get; set; }
        INFeDup[] Dup { get; set; }
        void AddDup(INFeDup dup);
        void AddFat(INFeFat fat);
    }
}
