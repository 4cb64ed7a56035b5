namespace appRTU
{
    public class ClassPassword
    {
        /// <summary>
        /// Takes bits 0..13 of iN1, least significant first, and inverts them. Bits 0..7 become the
        /// low byte and bits 8..13 the high byte; bits 14 and 15 are dropped.
        /// </summary>
        public int GetPass(int iN1, int iN2) //função recebe os parâmetros do nº relogio e o modo que o processo está
        {
            decimal ref1 = iN1; // atribui o parâmetro iN1
            decimal[,] resultados = new decimal[16, 4]; //cria uma matriz de 16x4 que armazena a operação por bits
            for (int index = 0; index < 16; index++)
            {
                resultados[index, 0] = ref1 / 2;  // resultados 0
                resultados[index, 1] = (int)ref1 / 2; //resultados 1
                resultados[index, 2] = ref1 - (resultados[index, 1] * 2); // resultados 2
                resultados[index, 3] = resultados[index, 2] == 1 ? 0 : 1; //resultado 3 da comparação do resultado 2
                ref1 = resultados[index, 1]; //ref1 recebe novamente o resultado do 1

                #region Rotação

                // In modes 4 and 3 the listed bit positions are kept rather than inverted. With
                // iN1 = 0, other modes give 0x3FFF (16383), mode 4 gives 0x070F (1807) and mode 3
                // gives 0x030F (783).
                if (iN2 == 4)
                    if (((index >= 4) && (index <= 7)) || ((index >= 11)))
                        resultados[index, 3] = resultados[index, 2];

                if (iN2 == 3)
                    if (((index >= 4) && (index <= 7)) || ((index >= 10)))
                        resultados[index, 3] = resultados[index, 2];

                #endregion
            }

            string temp1 = ""; //caminho 1
            for (int index = 7; index > -1; index--)
                temp1 = temp1 + resultados[index, 3]; //armazena o resultado 3 em temp1


            string sVl = System.Convert.ToInt32(temp1, 2).ToString("X").PadLeft(2, '0'); //armazena em uma variavel sVl o resultado de temp1 convertido para hex. Caso o calculo hexadecimal não seja completo dos dois dígitos, eles serão preenchidos por 0 a esquerda até que o calculo hex tenha 2 dígitos.

            string temp2 = ""; //caminho 2
            for (int index = 13; index > 7; index--)
                temp2 = temp2 + resultados[index, 3]; //armazena o resultado 3 em temp2
            string sVh = System.Convert.ToInt32(temp2, 2).ToString("X").PadLeft(2, '0'); //mesmo caminho anterior porém armazena na variavel sVh

            return System.Convert.ToInt32((sVh + sVl), 16); // retorno recebe os calculos em hex das variaveis sVh e sVl

        }
    }
}
