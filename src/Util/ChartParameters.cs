namespace WpfAppTest.Util
    {
    /// <summary>
    /// A value type, so assigning it copies every field. Initialising on a copy leaves the original
    /// unchanged. Without initialisation, the doubles are 0 and the strings are null.
    /// </summary>
    public struct ChartParameters
        {
        #region auto-property
        public double max { get; set; }   //'Max Hastighet m/s
        public double YYY { get; set; }   //'VariabeL TIL static squat kurve
        public double Y1 { get; set; }   //' 0.85*UKC reduksjon
        public double Y2 { get; set; }    //'UKC sikkerhetsmargin - dypgangen til skipet max return 0
        public double Y3 { get; set; }    //'Største dydgang til skippet
        public double Y5 { get; set; }    //'Denne brukes ikke i applikasjonen.  Denne var også brukt i VB applikasjon    ' Pos fig av UKC-reduksjon
        public double t { get; set; }    //'Dypgang til skipet
        public double UKCReduction { get; set; }    //'UKC reduksjon
        public double UKCReduction_Squat { get; set; }    //'UKC reduksjon pga squat. Squat 

        public double HeelTurningCalculated { get; set; }    //Turn

        public double UKCReduction_HeelTurning { get; set; }    //'UKC reduksjon pga squat. Turn
        public double UKCReduction_HeelWind { get; set; }    //'UKC reduksjon pga squat. Wind

        public double UKCReduction_Heel { get; set; }    //'UKC reduksjon pga squat. Heel (included list), må hen totalt, ikke adiere list og heel til squat
        public double UKCReduction_HeavePitch { get; set; }    //'UKC reduksjon pga squat. Pitch HeavePitch
        public double UKCReduction_Roll { get; set; }    //'UKC reduksjon pga squat. Roll
        public double UKCReduction_Waves { get; set; }    //'UKC reduksjon pga squat. Waves (included Roll)

        public double UKCReduction_List { get; set; }    //'UKC reduksjon pga squat. List
        public double UKCReduction_HeelList { get; set; }    //'UKC reduksjon pga list += total heel

        public double MaxSquatvalue { get; set; }    //MaxUKCReduction
        public double RemainingUKC { get; set; }    //Den delen av UKC som er igjen å disponere - som skipsfører kan disponere


        public string TurnTextTurn { get; set; }   //Turn
        public string TurnTextWind { get; set; }    //Turn + Wind

        public string TurnTextList { get; set; }    //Turn + Wind + List

        /// <summary>
        /// DrawSquatCurve uses ToppX as an integer loop bound, so a fractional part adds no extra
        /// point.
        /// </summary>
        public double ToppX { get; set; }    //The largest value along x-axis that is diplayed
        public double XF { get; set; }    //Før det på høgde med hele kurven
        /// <summary>
        /// Several lines are offset by ToppY/120, so it sets the size of those nudges.
        /// </summary>
        public double ToppY { get; set; }    //The larges value along Y-axis, which is the smalest value when UKC->0
        public double YF { get; set; }   //To cut off a pitc
        /// <summary>
        /// Horizontal step between squat curve points.
        /// </summary>
        public double S { get; set; }    //'Scantling effekt ;) 0.0514
        public double QK { get; set; }    //' Korreksjon, manuelt justert tall 0.25 eks
        public double QH { get; set; }    //' Bunndybde skipsleia, 16.5 eks
        public double QHTide { get; set; }    //' Justert bunndybde pga lavvann eks 0
        public double ForrigeY { get; set; }
        public double BunnY { get; set; }
        public double BunnX { get; set; }
        public double NedposY { get; set; }

        public double TrimAngle { get; set; }    //'Trimm vinkel

        public double QSS { get; set; }    //'squat korreksjon
        public double GS { get; set; }    //'GrunnsårStK A-verdi

        public double QLBP { get; set; }    //'Skipets lengde,L mellom perp. LBP (Noe i nærheten av lengde i vannet)
        public double QB2 { get; set; }    //'Skipets bredde

        public double QTA { get; set; }    //'Dypgang akter
        public double QTF { get; set; }    //'Dypgang før

        public double QCB { get; set; }    //'Blokkoeffisienten
        public double QVCG { get; set; }    //'VCG
        public double QVCB { get; set; }    //'KB
        public double QGM { get; set; }    //'GM

        public double QAHT { get; set; }    //' Bredde etter min GM på skipet; BM derfor slokkingsvinkel
        public double QAHW { get; set; }    //'Væskeplepe på kjølen - bredde
        public double QRW { get; set; }    //'Bredden på skipet i vanlinjen

        public double QList { get; set; }    //'Slagsidevinkel Grad

        public double QHPA { get; set; }    //'Hastighets pga puder i vannlinjen

        public double QRA { get; set; }    //'Bredde tiltvinkel
        public string QOFact { get; set; }    //'Usikkerhetsfaktor  IKKE I BRUK INNTIL XXXXXXX

        public double tmax { get; set; }    //'Maximum Dypgang

        public int QTurnDir { get; set; }   //' Turn direction 1:right, -1:left
        public string QW { get; set; }    //' Wind heel direction
        public double KtMM { get; set; }    //' Blocking of the shelf
        public double MAD { get; set; }    //' MAD
       
        #endregion


        /// <summary>
        /// Resets every field to zero or empty, except QAHT. Call it before filling in a new
        /// calculation so that no values carry over.
        /// </summary>
        public void InitateValuesChartParameters()
        {
            max = 0;//'Max Hastighet m/s

            YYY = 0;//'VariabeL TIL static squat kurve
            Y1 = 0;// ' 0.85*UKC reduksjon
            Y2 = 0;//'UKC sikkerhetsmargin - dypgangen til skipet max return 0

            Y3 = 0;//'Største dydgang til skippet
            Y5 = 0;//'Denne brukes ikke i applikasjonen.  Denne var også brukt i VB applikasjon    ' Pos fig av UKC-reduksjon

            t = 0;//'Dypgang til skipet

            UKCReduction = 0;//'UKC reduksjon
            UKCReduction_Squat = 0; //= total squat
            HeelTurningCalculated = 0;
            UKCReduction_HeelTurning = 0;//'Turn
            UKCReduction_HeelWind = 0;//'Wind

            UKCReduction_Heel = 0;//'UKC reduksjon pga squat. Heel (included list), må hen totalt, ikke adiere list og heel til squat
            UKCReduction_HeavePitch = 0;//'UKC reduksjon pga squat. Pitch HeavePitch
            UKCReduction_Roll = 0;//'UKC reduksjon pga squat. Roll
            UKCReduction_Waves = 0;//'UKC reduksjon pga squat. Waves (included Roll)


            UKCReduction_List = 0;//'UKC reduksjon pga squat. List
            UKCReduction_HeelList = 0;////'UKC reduksjon pga list += total heel

            MaxSquatvalue = 0;//MaxUKCReduction
            RemainingUKC = 0;//Den delen av UKC som er igjen å disponere - som skipsfører kan disponere
            TurnTextTurn = "";//Turn
            TurnTextWind = "";//Turn + Wind

            TurnTextList = "";//Turn + Wind + List

            ToppX = 0;//The largest value along x-axis that is diplayed
            XF = 0;//Før det på høgde med hele kurven
            ToppY = 0;//The larges value along Y-axis, which is the smalest value when UKC->0
            YF = 0;//To cut off a pitc

            S = 0; //'Scantling effekt ;) 0.0514
            ForrigeY = 0;
            BunnY = 0;//denne brukes bare i plottet baSENG lista istedenfor 
            BunnX = 0;//denne brukes bare i plottet baSENG lista istedenfor 
            NedposY = 0;//= BunnY - ChartParameters.NedposY

            //***********************
            //ved problemer sette disse manuelt fra VB - applikasjonen for å se om det gir riktig plott !

            TrimAngle = 0;//''Trimm vinkel

            QK = 0;
            QH = 0;
            QHTide = 0;

            QSS = 0;//'squat korreksjon
            GS = 0;//'GrunnsårStK A-verdi

            QLBP = 0;//'Skipets lengde,L mellom perp. LBP (Noe i nærheten av lengde i vannet)
            QB2 = 0;//'Skipets bredde

            QTA = 0;//'Dypgang akter
            QTF = 0;//'Dypgang før

            QCB = 0;//'Blokkoeffisienten
            QVCG = 0;//'VCG
            QVCB = 0;//'KB
            QGM = 0;//'GM

            // The only field not reset to zero or empty.
            QAHT = -1000000;//' Bredde etter min GM på skipet; BM derfor slokkingsvinkel
            QAHW = 0;//'Væskeplepe på kjølen - bredde
            QRW = 0;//'Bredden på skipet i vanlinjen

            QList = 0;//'Slagsidevinkel Grad

            QHPA = 0;//'Hastighets pga puder i vannlinjen

            QRA = 0;//'Bredde tiltvinkel
            QOFact = "";//'Usikkerhetsfaktor  IKKE I BRUK INNTIL XXXXXXX

            tmax = 0;//'Maximum Dypgang

            QTurnDir = 0;//' Turn direction 1:right, -1:left
            QW = "";//' Wind heel direction
            KtMM = 0;//' Blocking of the shelf
            MAD = 0;//' MAD


        }

        }
    }
