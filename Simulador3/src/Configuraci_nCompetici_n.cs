/*
 * Holds the settings of the current competition session as properties and public fields that other
 * code reads and writes directly. The four timed tests (decimal and binary, at 1 and 4 seconds)
 * each have a confirmation-attempt flag and a maximum digit count. These are reached through
 * methods keyed by the same display strings that NombrePrueba produces from a Prueba value.
 * CalculaDígitosMax lowers a test's maximum from its starting 10000 to fit a given amount of
 * numbers, and dígitosMaxPrueba reads it back. The connection port is fixed while the host can be
 * set.
 */
using System;
using Simulador3;

namespace Simulador3
{
    //ESTA CLASE CONTIENE LA CONFIGURACIÓN ACTUAL.

    public class ConfiguraciónCompetición
    {
        /// <summary>
        /// A new configuration starts with ConfiguraciónAutomática on; the other bool properties
        /// start false and the string properties null until set.
        /// </summary>
        public ConfiguraciónCompetición()
        {
            ConfiguraciónAutomática = true;
        }

        public bool Abierto { get; set; }
        public bool Competición { get; set; }
        public bool Exhibición { get; set; }
        public bool Amateur { get; set; }
        public bool Test { get; set; }        
        public bool EntrenamientoInicial { get; set; }
        public string CódigoSeguridad { get; set; }
        public decimal tiempoMáximoFiguras = 0;
        
        public int IntentoAmateur { get; set; }
        
        public bool IntentoComodín { get; set; }
        public string Comodín { get; set; }


        public bool ConfiguraciónAutomática { get; set; }
        public double DelayTest {get; set;}
        


        /// <summary>
        /// Each flag records whether the confirmation attempt has been made for one of the four
        /// timed tests; they are read and written by name through HechoIntentoConfirmación.
        /// </summary>
        public Boolean hechoIntentoConfirmaciónDec1s = false;
        public Boolean hechoIntentoConfirmaciónDec4s = false;
        public Boolean hechoIntentoConfirmaciónBin1s = false;
        public Boolean hechoIntentoConfirmaciónBin4s = false;
        /// <summary>
        /// Per-test digit ceilings start at 10000; CalculaDígitosMax can only lower them or set
        /// them to 1.
        /// </summary>
        public int dígitosMaxDec1s = 10000;
        public int dígitosMaxDec4s = 10000;
        public int dígitosMaxBin1s = 10000;
        public int dígitosMaxBin4s = 10000;
        /// <summary>
        /// Looks up a flag by test display name. The key must match exactly, case included, and any
        /// other name, including the other tests' names, returns false.
        /// </summary>
        public Boolean HechoIntentoConfirmación(String prueba)
        {
            switch (prueba)
            {
                case "Decimal 1 second":
                    return hechoIntentoConfirmaciónDec1s;
                case "Decimal 4 seconds":
                    return hechoIntentoConfirmaciónDec4s;
                case "Binary 1 second":
                    return hechoIntentoConfirmaciónBin1s;
                case "Binary 4 seconds":
                    return hechoIntentoConfirmaciónBin4s;
            }
            return false;
        }

        /// <summary>
        /// Setter counterpart of the lookup above; a name outside the four keys changes no flag.
        /// </summary>
        public void HechoIntentoConfirmación(String prueba, Boolean valor)
        {
            switch (prueba)
            {
                case "Decimal 1 second":
                    hechoIntentoConfirmaciónDec1s = valor;
                    break;
                case "Decimal 4 seconds":
                    hechoIntentoConfirmaciónDec4s = valor;
                    break;
                case "Binary 1 second":
                    hechoIntentoConfirmaciónBin1s = valor;
                    break;
                case "Binary 4 seconds":
                    hechoIntentoConfirmaciónBin4s = valor;
                    break;
            }
        }


        public Configuración ConfigDec1s { get; set; }
        public Configuración ConfigDec4s { get; set; }
        public Configuración ConfigBin1s { get; set; }
        public Configuración ConfigBin4s { get; set; }

        /// <summary>
        /// Any name other than the four keys returns 0, so a caller cannot tell an unknown test
        /// from a zero ceiling.
        /// </summary>
        public int dígitosMaxPrueba(String prueba)
        {
            int dígitos = 0;

            switch (prueba)
            {
                case "Decimal 1 second":
                    dígitos = dígitosMaxDec1s;
                    break;
                case "Decimal 4 seconds":
                    dígitos = dígitosMaxDec4s;
                    break;
                case "Binary 1 second":
                    dígitos = dígitosMaxBin1s;
                    break;
                case "Binary 4 seconds":
                    dígitos = dígitosMaxBin4s;
                    break;
            }
            
            return dígitos;
        }
        
        public bool derechaMatrices = true;

        /// <summary>
        /// Maps the current Prueba to its display string. The four timed-test strings here are also
        /// the keys of the string-based methods in this class, so changing one side breaks those
        /// lookups. A value without a case gives an empty string.
        /// </summary>
        public String NombrePrueba()
        {
            switch (this.Prueba)
            {
                case Simulador3.Prueba.Decimal1Second: return "Decimal 1 second";

                case Simulador3.Prueba.Decimal4Seconds: return "Decimal 4 seconds";

                case Simulador3.Prueba.ColorShapes: return "Color Shapes";

  
                case Simulador3.Prueba.Binary1Second: return "Binary 1 second";

                case Simulador3.Prueba.Binary4Seconds: return "Binary 4 seconds";

  
                case Simulador3.Prueba.Matrix: return "Matrix";

               
                case Simulador3.Prueba.Decimal05Seconds: return "Decimal 0.5 seconds";

                case Simulador3.Prueba.Decimal2Seconds: return "Decimal 2 seconds";

                case Simulador3.Prueba.Decimal3Seconds: return "Decimal 3 seconds";



                case Simulador3.Prueba.Binary05Seconds: return "Binary 0.5 seconds";

                case Simulador3.Prueba.Binary2Seconds: return "Binary 2 seconds";
 
                case Simulador3.Prueba.Binary3Seconds: return "Binary 3 seconds";

                case Simulador3.Prueba.Dec100: return "100 Decimals";

                case Simulador3.Prueba.Bin100: return "100 Binary";

            }
            return "";
        }

        /// <summary>
        /// Same mapping as the method above, but for a given Prueba instead of the current one;
        /// both switches have to be kept in step.
        /// </summary>
        public String NombrePrueba(Prueba prueba)
        {
            switch (prueba)
                    {
                        case Simulador3.Prueba.Decimal1Second: return "Decimal 1 second";

                        case Simulador3.Prueba.Decimal4Seconds: return "Decimal 4 seconds";

                        case Simulador3.Prueba.ColorShapes: return "Color Shapes";


                        case Simulador3.Prueba.Binary1Second: return "Binary 1 second";

                        case Simulador3.Prueba.Binary4Seconds: return "Binary 4 seconds";


                        case Simulador3.Prueba.Matrix: return "Matrix";


                        case Simulador3.Prueba.Decimal05Seconds: return "Decimal 0.5 seconds";

                        case Simulador3.Prueba.Decimal2Seconds: return "Decimal 2 seconds";

                        case Simulador3.Prueba.Decimal3Seconds: return "Decimal 3 seconds";



                        case Simulador3.Prueba.Binary05Seconds: return "Binary 0.5 seconds";

                        case Simulador3.Prueba.Binary2Seconds: return "Binary 2 seconds";

                        case Simulador3.Prueba.Binary3Seconds: return "Binary 3 seconds";

                        case Simulador3.Prueba.Dec100: return "100 Decimals";

                        case Simulador3.Prueba.Bin100: return "100 Binary";

                    }
            return "";
        }

        /// <summary>
        /// Read-only and fixed; only the host can be changed.
        /// </summary>
        public int Port { get { return 4392; } }
        public String Host { get; set; }
        public Prueba Prueba { get; set; }
        
        public TipoEjecución tipoEjecución {get; set;}

    
        /// <summary>
        /// Caps a test's digit ceiling at one below the number count. Example: with the ceiling at
        /// 10000 and números 50, the ceiling becomes 49; a later call with 80 leaves it at 49,
        /// because the value is only ever lowered here. When números is 1 or less, the ceiling is
        /// forced to 1 so it never reaches zero or below. Unknown names change nothing.
        /// </summary>
        public void CalculaDígitosMax(String prueba, int números)
        {
	        switch (prueba)
            {
  		        case "Decimal 1 second":
                    // The early break leaves the switch and skips the clamp below it.
                    if(números <= 1)
                    {
                      dígitosMaxDec1s = 1;
                      break;
                    }
                    if(dígitosMaxDec1s > números-1)
                    {
                      dígitosMaxDec1s = números - 1;
                    }
			        break;
		  
		        case "Decimal 4 seconds":
                    if(números <= 1)
                    {
                      dígitosMaxDec4s = 1;
                      break;
                    }
                    if(dígitosMaxDec4s > números-1)
                    {
                      dígitosMaxDec4s = números - 1;
                    }
			        break;

                case "Binary 1 second":
                    if(números <= 1)
                    {
                      dígitosMaxBin1s = 1;
                      break;
                    }
                    if(dígitosMaxBin1s > números-1)
                    {
                      dígitosMaxBin1s = números - 1;
                    }
                    break;

                case "Binary 4 seconds":
                    if(números <= 1)
                    {
                      dígitosMaxBin4s = 1;
                      break;
                    }
                    if(dígitosMaxBin4s > números-1)
                    {
                      dígitosMaxBin4s = números - 1;
                    }
                    break;
	        }
        }
    }
}
