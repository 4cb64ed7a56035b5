/*
 * Holds one report row: an ID marked as the data key through DataObjectField, plus parameter,
 * subparameter, description and value strings.
 */
namespace appRTU
{
    class ClassReportDataTable_MRE_01
    {

        [System.ComponentModel.DataObjectField(true)]
        public int ID { get; set; }               //02
        public string Parametro { get; set; }     //03
        public string Subparametro { get; set; }  //04
        public string Descricao { get; set; }     //05
        public string Valor { get; set; }         //07

    }//Fim da classe
}
