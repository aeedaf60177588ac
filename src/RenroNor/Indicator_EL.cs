/*
 * Renders two kinds of instrument faces into bitmaps with GDI+. sevseg turns a double, or an
 * integer that is already scaled, into five decimal cells. It hides leading zeros, places a minus
 * glyph and draws one resource image per cell side by side into a fresh myBMP; the shared Graphics
 * G is only valid while CreateGraphics or CreateGraphics_int runs. strelka draws an arc dial:
 * Create_Table builds the bitmap, ticks and labels, and Strelka_Move then erases the inner circle
 * and redraws the needle, hub and header text on that same bitmap, so Create_Table must run first.
 * MyTransparentTrackBar is a TrackBar that takes its parent's background colour when it is
 * created.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Timers;

using System.Drawing.Imaging;


namespace RenroNor
{
    //--------Сединное семисегментное табло-----------------------------------------------

    class sevseg
    {

        /// <summary>
        /// Digit codes equal the digit values, so a BCD digit can be used directly as a symbol
        /// code; codes 10 to 15 select the non-digit glyphs in AddImage.
        /// </summary>
        const byte SYM_0 = 0;
        const byte SYM_1 = 1;
        const byte SYM_2 = 2;
        const byte SYM_3 = 3;
        const byte SYM_4 = 4;
        const byte SYM_5 = 5;
        const byte SYM_6 = 6;
        const byte SYM_7 = 7;
        const byte SYM_8 = 8;
        const byte SYM_9 = 9;

        /// <summary>
        /// Any code not matched in AddImage, SYM_SPACE included, falls through to the blank glyph.
        /// </summary>
        const byte SYM_SPACE = 10;
        const byte SYM_DOT = 11;
        const byte SYM_UPER = 12;
        const byte SYM_UNDER = 13;
        const byte SYM_MINUS = 14;
        const byte SYM_MINUS1 = 15;


        /// <summary>
        /// Number of cells handled by Update_Value_Buffer; the five-element arrays and the five
        /// fixed AddImage calls assume it stays 5.
        /// </summary>
        public Byte Indicator_Count = 5;   //кол-во индикаторов
        //Картинка
        const float brightness_normal = 1;   //яркость символов для обычного вывода(1 нет изменений)
        /// <summary>
        /// Both factors are 1, so CreateGraphics never takes the recolouring pass in AddImage;
        /// CreateGraphics_int passes its own factors instead.
        /// </summary>
        const float brightness_light = 1;    //яркость символов для выделенного вывода(1 нет изменений)
        /// <summary>
        /// Replaced by a new bitmap on each CreateGraphics or CreateGraphics_int call; callers read
        /// the finished picture from here.
        /// </summary>
        public Bitmap myBMP;     //Картинка
        public float Panel_Position_X;    	//Положение панели X
        public float Panel_Position_Y;    	//Положение панели Y
        /// <summary>
        /// 252 by 60 holds five glyphs placed at x = 0, 50, 100, 150 and 200.
        /// </summary>
        public float Panel_Size_X = 252;    		//Размер панели X
        public float Panel_Size_Y = 60;     		//Размер панели Y
        public float Panel_Size_XX = 252;   	//Размер панели X
        public float Panel_Size_YY = 60;    		//Размер панели Y
        /// <summary>
        /// Set at the start of each CreateGraphics call and disposed at its end; AddImage draws
        /// through it, so it is only usable between those two points.
        /// </summary>
        Graphics G;                     	//Поле вывода
        SolidBrush RedBrush = new SolidBrush(Color.Red);		//Цвет табло
        SolidBrush BlackBrush = new SolidBrush(Color.Black);		//Цвет Черный 
        /// <summary>
        /// Decimal digits of the magnitude, index 0 the units and index 4 the ten-thousands, filled
        /// by Convert_to_BCD.
        /// </summary>
        public byte[] Digits = { 0, 1, 2, 3, 4 }; 	//цифры в табло int8_t 5 Индикаторы
        /// <summary>
        /// Holds the count of low cells that show digits; cells from this index upward are blank or
        /// hold the minus sign.
        /// </summary>
        public byte Space_Position = 5;    		//Позиция первого отображаемого символа
        /// <summary>
        /// Symbol codes per cell, index 0 rightmost; CreateGraphics draws index 4 at x 0 and index
        /// 0 at x 200.
        /// </summary>
        public byte[] Value_Buffer = { 0, 1, 2, 3, 4, };	//буфер на вывод uint8_t 5
        public byte[] Video_Buffer = { 0, 1, 2, 3, 4 }; 	//буфер на вывод uint8_t 5
        /// <summary>
        /// Identity table mapping digit d to symbol code d; a digit above 9 would index past its
        /// end.
        /// </summary>
        public byte[] Digits_Table = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };	// uint8_t 10
        /// <summary>
        /// Holds the glyph chosen by the latest AddImage call.
        /// </summary>
        Image imageFile;    //Картинка

        public sevseg()
        {


        }

        ~sevseg()
        {


        }

        /// <summary>
        /// Draws one glyph with its top-left corner at (x, y) on G; temp is a symbol code taken
        /// from Value_Buffer.
        /// </summary>
        void AddImage(byte temp, float x, float y, float brightness)
        {

            // Each digit code 0 to 9 and each of SYM_DOT, SYM_UPER, SYM_UNDER, SYM_MINUS and
            // SYM_MINUS1 selects its own resource image.
            switch (temp)
            {
                case SYM_0:
                    {
                        imageFile = RenroNor.Properties.Resources.sevseg_0;
                        break;
                    }
                case SYM_1:
                    {
                        imageFile = RenroNor.Properties.Resources.sevseg_1;
                        break;
                    }
                case SYM_2:
                    {
                        imageFile = RenroNor.Properties.Resources.sevseg_2;
                        break;
                    }
                case SYM_3:
                    {
                        imageFile = RenroNor.Properties.Resources.sevseg_3;
                        break;
                    }
                case SYM_4:
                    {
                        imageFile = RenroNor.Properties.Resources.sevseg_4;
                        break;
                    }
                case SYM_5:
                    {
                        imageFile = RenroNor.Properties.Resources.sevseg_5;
                        break;
                    }
                case SYM_6:
                    {
                        imageFile = RenroNor.Properties.Resources.sevseg_6;
                        break;
                    }
                case SYM_7:
                    {
                        imageFile = RenroNor.Properties.Resources.sevseg_7;
                        break;
                    }
                case SYM_8:
                    {
                        imageFile = RenroNor.Properties.Resources.sevseg_8;
                        break;
                    }
                case SYM_9:
                    {
                        imageFile = RenroNor.Properties.Resources.sevseg_9;
                        break;
                    }
                case SYM_DOT:
                    {
                        imageFile = RenroNor.Properties.Resources.sevseg_dot;
                        break;
                    }
                case SYM_UPER:
                    {
                        imageFile = RenroNor.Properties.Resources.sevseg_uper;
                        break;
                    }
                case SYM_UNDER:
                    {
                        imageFile = RenroNor.Properties.Resources.sevseg_under;
                        break;
                    }
                case SYM_MINUS:
                    {
                        imageFile = RenroNor.Properties.Resources.sevseg_minus;
                        break;
                    }
                case SYM_MINUS1:
                    {
                        imageFile = RenroNor.Properties.Resources.sevseg_minus1;
                        break;
                    }
                default:
                    {
                        imageFile = RenroNor.Properties.Resources.sevseg_space;
                        break;
                    }
            }

            // The glyph is always drawn once unchanged; a second, recoloured copy is drawn over it
            // only when brightness differs from 1.
            G.DrawImage(imageFile, new PointF(x, y));

            //яркость
            if (brightness != 1)
            {
                ImageAttributes imageAttributes = new ImageAttributes();
                float[][] colorMatrixElements = {
         new float[] {brightness,  0,  0,  0, 0},        // red
         new float[] {0,  brightness,  0,  0, 0},        // green
         new float[] {0,  0,  brightness,  0, 0},        // blue
         new float[] {0,  0,  0,  brightness, 0},        // alpha
         new float[] {0,  0,  0,  0, brightness}         // three-scale
         };

                // The diagonal multiplies red, green, blue and alpha by brightness, applied to
                // bitmap drawing only.
                ColorMatrix colorMatrix = new ColorMatrix(colorMatrixElements);
                imageAttributes.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                // The copy is drawn at the glyph's pixel size, with x and y truncated to integers.
                G.DrawImage(imageFile, new Rectangle((int)x, (int)y, imageFile.Width, imageFile.Height), 0, 0, imageFile.Width, imageFile.Height, GraphicsUnit.Pixel, imageAttributes);
            }

        }

        //---Расчет размера картинки ---------------------------
        static Bitmap ScaleImage(Bitmap source, int width, int height)
        {
            Bitmap result = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;

                // Ширина полей изображения.
                float PadX = source.Width;

                // Высота полей изображения.
                float PadY = source.Height;

                // Ширина области.
                float AreaX = width;

                // Высота облаcти.
                float AreaY = height;


                if (PadX <= AreaX && PadY <= AreaY)
                {
                    int dx = (width - source.Width) / 2;
                    int dy = (height - source.Height) / 2;

                    g.DrawImage(source, dx, dy, source.Width, source.Height);
                }
                else if (PadX / PadY > AreaX / AreaY)
                {
                    float px = PadY / PadX * AreaX;
                    float py = (AreaY - px) / 2;
                    if (py < 1)
                        py = 0;
                    g.DrawImage(source, 0, py, AreaX, px);

                }
                else
                {
                    float px = PadX / PadY * AreaY;
                    float py = (AreaX - px) / 2;
                    if (py < 1)
                        py = 0;
                    g.DrawImage(source, py, 0, px, AreaY);
                }
                return result;
            }
        }

        //---Вывод изображения ------------------------------
        public void CreateGraphics(double value, byte dot_position)
        {
            //--- первая панель - вывод текущего значения -------------

            myBMP = new Bitmap((int)Convert.ToInt16(Panel_Size_X), (int)Convert.ToInt16(Panel_Size_Y));
            // The Graphics is kept in field G so AddImage can draw on myBMP, and it is disposed
            // only after all five glyphs are drawn.
            G = Graphics.FromImage(myBMP);
            G.SmoothingMode = SmoothingMode.Default;

            // Order matters: Digits must be filled before Update_Space_Position reads them, and
            // Space_Position must be set before Update_Value_Buffer uses it. Example: 12.345 with
            // dot_position 2 gives 1234, Digits 4,3,2,1,0 from index 0 up, Space_Position 4, and
            // blank,1,2,3,4 from left to right.
            int intvalue = double2int(value, dot_position, false);

            Convert_to_BCD(intvalue);
            Space_Position = Update_Space_Position(Digits, dot_position);
            Update_Value_Buffer(intvalue);

            //0:0
            AddImage(Value_Buffer[4], 0, 0, dot_position <= 4 ? brightness_light : brightness_normal);
            //50:0
            AddImage(Value_Buffer[3], 50, 0, dot_position <= 3 ? brightness_light : brightness_normal);
            //100:0
            AddImage(Value_Buffer[2], 100, 0, dot_position <= 2 ? brightness_light : brightness_normal);
            //150:0
            AddImage(Value_Buffer[1], 150, 0, dot_position <= 1 ? brightness_light : brightness_normal);
            //200:0
            AddImage(Value_Buffer[0], 200, 0, dot_position <= 0 ? brightness_light : brightness_normal);

            G.Dispose();
        }

        //---Вывод изображения int------------------------------
        public void CreateGraphics_int(int intvalue, byte dot_position)
        {
            //--- первая панель - вывод текущего значения -------------

            myBMP = new Bitmap((int)Convert.ToInt16(Panel_Size_X), (int)Convert.ToInt16(Panel_Size_Y));
            // Same pipeline as CreateGraphics, but intvalue is taken as already scaled and is not
            // clamped, so its magnitude must stay below 100000 for every digit to be 0 to 9.
            G = Graphics.FromImage(myBMP);
            G.SmoothingMode = SmoothingMode.Default;

            Convert_to_BCD(intvalue);
            Space_Position = Update_Space_Position(Digits, dot_position);
            // Each cell at or left of the dot_position index then gets factor 1.4 and each cell to
            // its right 1.2; with dot_position 2, cells 4, 3 and 2 get 1.4 and cells 1 and 0 get
            // 1.2. Both factors differ from 1, so every cell is drawn twice.
            Update_Value_Buffer(intvalue);

            //0:0
            AddImage(Value_Buffer[4], 0, 0, dot_position <= 4 ? 1.4f : 1.2f);
            //50:0
            AddImage(Value_Buffer[3], 50, 0, dot_position <= 3 ? 1.4f : 1.2f);
            //100:0
            AddImage(Value_Buffer[2], 100, 0, dot_position <= 2 ? 1.4f : 1.2f);
            //150:0
            AddImage(Value_Buffer[1], 150, 0, dot_position <= 1 ? 1.4f : 1.2f);
            //200:0
            AddImage(Value_Buffer[0], 200, 0, dot_position <= 0 ? 1.4f : 1.2f);

            // Only the Graphics is released; myBMP stays for the caller.
            G.Dispose();
        }

        //----Округление--------------------
        double ceil(double value)
        {
            if ((int)value != value)
            {
                value = (int)(value) + 1.0;
            }
            return value;
        }

        //----Перевод double в int------------------
        int double2int(double dresult, byte dot_position, bool round)
        {
            // Returns the value scaled by 10 to the power dot_position and truncated toward zero,
            // or 0 when the result falls outside plus or minus 19999.
            double tmp = 0;
            int iresult;

            // Working on the magnitude makes the truncation go toward zero for both signs: -1.239
            // with dot_position 2 gives 123.9, then 123, then -123.
            if (dresult < 0) { tmp = -dresult; } //избавился от ошибки при отрицательных
            else { tmp = dresult; }

            // dot_position sets the scale, e.g. 12.345 with dot_position 2 becomes 1234.5 and
            // truncates to 1234, shown as digits 0,1,2,3,4 from right to left. The binary error
            // of the scaling (0.29 gives 28.999999999999996) is rounded off before truncating.
            tmp *= Math.Pow(10, dot_position);

            iresult = (int)Math.Round(tmp, 6);
            if (dresult < 0) { iresult = -iresult; }


            // Five cells whose top cell holds only 0, 1 or a minus glyph cover plus or minus
            // 19999; anything wider shows as 0. For example, 250 with dot_position 2 scales to
            // 25000 and is replaced by 0.
            if (iresult > 19999) { iresult = 0; }
            if (iresult < -19999) { iresult = 0; }
            return iresult;
        }

        //-----Перевод в BCD-----------------------
        void Convert_to_BCD(int Value)
        {

            // Only the magnitude is split; the sign is placed later by Update_Value_Buffer.
            if (Value < 0) { Value = -Value; }

            // Each division takes one decimal place from the top and the remainder passes on: 907
            // gives Digits[0] 7, [1] 0, [2] 9, [3] 0, [4] 0.
            Digits[4] = (byte)(Value / 10000);
            Value %= 10000;
            Digits[3] = (byte)(Value / 1000);
            Value %= 1000;
            Digits[2] = (byte)(Value / 100);
            Value %= 100;
            Digits[1] = (byte)(Value / 10);
            Value %= 10;
            Digits[0] = (byte)Value;
        }

        //-----Обновление буфера вывода--------------
        void Update_Value_Buffer(int Value)
        {
            // Cells below Space_Position get digit symbols and the rest get blanks, then the sign
            // is placed.
            byte i;
            for (i = 0; i < Space_Position; i++)
            {
                Value_Buffer[i] = Digits_Table[Digits[i]];
            }
            for (i = Space_Position; i < Indicator_Count; i++)
            {
                Value_Buffer[i] = SYM_SPACE;
            }

            // When all five cells show digits there is no free cell for the sign, so the leading
            // cell is overwritten: SYM_MINUS1 if its digit is nonzero, SYM_MINUS if it is zero,
            // which happens when dot_position is 4.
            if (Space_Position == Indicator_Count)
            {
                if (Value < 0)
                {
                    if (Digits[Indicator_Count - 1] != 0)
                    {
                        Value_Buffer[Indicator_Count - 1] = SYM_MINUS1;
                    }
                    else
                    {
                        Value_Buffer[Indicator_Count - 1] = SYM_MINUS;
                    }

                }
                else
                {
                    // For positive values this writes the same symbol the first loop already put
                    // there.
                    Value_Buffer[Indicator_Count - 1] = Digits_Table[Digits[Indicator_Count - 1]];
                }
            }
            else
            {
                // Otherwise the minus goes in the first blank cell, just left of the leading
                // digit: -5 with dot_position 0 gives Space_Position 1 and the cells blank, blank,
                // blank, minus, 5.
                if (Value < 0)
                {
                    Value_Buffer[Space_Position] = SYM_MINUS;
                }
            }
        }

        //------Расчет первого символа для вывода--------
        byte Update_Space_Position(byte[] Dig, byte PPosition)
        {

            byte Space_Position_loc = 0;
            // Returns how many low cells to show. For dot_position 0 to 4 it starts at 5 and steps
            // down past each leading zero, but stops at the dot_position cell, so digits at or
            // below it always show: 0.05 with dot_position 2 becomes 5, Space_Position 3, and the
            // display reads blank, blank, 0, 0, 5.
            if ((PPosition < 5) & (PPosition >= 0))
            {
                Space_Position_loc = 5;
                // Each nested test also requires the higher cell to be zero, so hiding stops at
                // the first nonzero digit from the left.
                if ((PPosition != 4) & (Dig[4] == 0))
                {
                    Space_Position_loc = 4;
                    if ((PPosition != 3) & (Dig[3] == 0))
                    {
                        Space_Position_loc = 3;
                        if ((PPosition != 2) & (Dig[2] == 0))
                        {
                            Space_Position_loc = 2;
                            if ((PPosition != 1) & (Dig[1] == 0))
                            {
                                Space_Position_loc = 1;
                            }
                        }
                    }
                }
            }
            else
            {

                // For dot_position 5 or more no cell is protected; leading zeros are removed down
                // to index 1, so the units cell still shows for a zero value.
                if (Dig[4] == 0)
                {
                    Space_Position_loc = 4;
                    if (Dig[3] == 0)
                    {
                        Space_Position_loc = 3;
                        if (Dig[2] == 0)
                        {
                            Space_Position_loc = 2;
                            if (Dig[1] == 0)
                            {
                                Space_Position_loc = 1;
                            }
                        }
                    }
                }
            }
            return Space_Position_loc;
        }
    };
    //--------Конец сединного семисегментного табло--------------------------------------

    //--------Стрелка----------------------------------------------------------------------
    class strelka
    {
        /// <summary>
        /// The scale spans angles PI to PI_MAX; with screen y pointing down, this is the upper half
        /// circle from the left end over the top to the right end.
        /// </summary>
        const double PI_MAX = Math.PI * 2;
        const double PI = Math.PI;
        const double Koeff_Maximiuma = 0.25;
        const double Koeff_Maximiuma_for_Strelka = 0.05;

        /// <summary>
        /// Drawn on in place by Strelka_Move; only Strelka_CreateGraphics replaces it.
        /// </summary>
        public Bitmap myBMP;     //Картинка
        Graphics G;                     	//Поле вывода
        /// <summary>
        /// Needle angle in radians used by Strelka_Move; PI points at the left end, where the scale
        /// shows Min.
        /// </summary>
        double t = PI;              	//Положение теневого указателя
        /// <summary>
        /// Bitmap size used by Strelka_CreateGraphics; it must be set before Create_Table is
        /// called.
        /// </summary>
        public int Width;		//Ширина Картинки всего для вывода
        public int Height;	//Высота Картинки всего для вывода

        /// <summary>
        /// X1, Y1 is the needle pivot; X2, Y2 is the needle tip.
        /// </summary>
        int X1;
        int Y1;
        int X2;
        int Y2;
        string Ed_Strelka = "";
        int Panel_Position_X;		//Положение панели X  
        int Panel_Position_Y;		//Положение панели Y
        int Panel_Size_X;        	//Размер панели X
        int Panel_Size_Y;        	//Размер панели Y

        /// <summary>
        /// Needle length; ticks start 4 pixels beyond it, so clearing the needle circle leaves them
        /// intact.
        /// </summary>
        int Radius;         	//Радиус стрелки 

        /// <summary>
        /// Max is the last label value.
        /// </summary>
        double Max = 100;       	//Показания Max
        /// <summary>
        /// Ticks and labels past this value turn red, so Zone equal to Max leaves the whole scale
        /// black.
        /// </summary>
        double Zone = 100;      	//Показания окрашенной в другой цвет зоны
        double Lower = -25;     	//Нижняя граница Стрелки
        double Higher = 125;    	//Верхняя граница Стрелки
        /// <summary>
        /// Recomputed by Create_Table as the range widened by 5% on each side.
        /// </summary>
        double Lower_Strelka = -25;	//Нижняя граница Стрелки сдвинутая в лево
        double Higher_Strelka = 125;	//Верхняя граница Стрелки сдвинутая в право
        double full_Max = 100;  	//Показания Max для метки
        int old_X;          		//кординана старого положения стрелки X
        int old_Y;          		//кординана старого положения стрелки Y
        int old_X1;         		//кординана основания старого положения стрелки X1
        int old_Y1;        		//кординана основания старого положения стрелки Y1
        int old_X2;        		//кординана основания старого положения стрелки X2
        int old_Y2;        		//кординана основания старого положения стрелки Y2
        /// <summary>
        /// Bounding square of the circle that Strelka_Move clears before it redraws the needle.
        /// </summary>
        int Circle_X;
        int Circle_Y;
        int Circle_width_X;
        int Circle_width_Y;

        SolidBrush RedBrush = new SolidBrush(Color.Red);			//Цвет стрелки
        SolidBrush BlackBrush = new SolidBrush(Color.Black);			//Цвет стрелки
        string[] fons = new string[7] { "default", "white", "red", "green", "blue", "brown", "beige" };


        /// <summary>
        /// Value of the first scale label; as a double field it starts at 0.
        /// </summary>
        double Min; //Для внутренних рассчетов смещения зоны без Koeff_Maximiuma


        int index_bar;				//Создание градиента стрелки
        int Count_Buffer = 1;			//Кол-во событий для от правки значения в буфер


        double timer_buf_strelka_Interval = 50; //Таймер для ограничения полета стрелки (50 мс)

        //---Расчет размера картинки ---------------------------
        public void Strelka_CreateGraphics()
        {
            // A new bitmap and Graphics are made on each call, replacing any earlier face; G stays
            // open for Strelka_Move.
            myBMP = new Bitmap(Width, Height);	//Размер картинки всего для вывода
            G = Graphics.FromImage(myBMP);		//Создания поля вывода
            G.SmoothingMode = SmoothingMode.AntiAlias; //Сглаживание стрелки

            //--- стрелочный многозоновый - вывод текущего значения -------------
            Panel_Position_X = 3;
            Panel_Position_Y = 9;
            // Panel size comes from Size_Width and Size_Height, which must be set beforehand.
            Panel_Size_X = Size_Width;
            Panel_Size_Y = Size_Height;

            //--определение точек для стрелки

            X1 = Panel_Position_X + ((Panel_Size_X / 2) - 4); //дуга стрелки 4 это размер основы стрелки
            Y1 = Panel_Position_Y + (Panel_Size_Y - 25);   //размер снизу 25 для вывода надписи
            // Radius is limited by whichever is tighter, half the width or the height. Example:
            // Size_Width 200 and Size_Height 120 give pivot (99, 104), and since 100 < 120, Radius
            // is 62.
            if ((Panel_Size_X / 2) < Panel_Size_Y)
            {
                Radius = (Panel_Size_X / 2) - 38;  //38 это размер сверху что б не стлкивались числа
            }
            else
            {
                Radius = Panel_Size_Y - 40;  //40 это размер сверху что б не стлкивались числа
            }
        }


        //---------------------------------------------------------

        //---Создание и вывод картинки-----------------------------
        public int Size_Width;		//Ширина панели
        public int Size_Height;		//Высота панели
        /// <summary>
        /// Builds the face by calling Strelka_CreateGraphics and then drawing the ticks, labels and
        /// corner mark; it also fixes the needle range and the clearing circle, so it must run
        /// before Strelka_Move.
        /// </summary>
        public  void Create_Table()
        {
            // This local constant hides the field of the same name and value.
            const double Koeff_Maximiuma_for_Strelka = 0.05;

            Font ArialFont = new Font("Arial", 8);
            // The tick step is alpha + 0.0003 = 0.0628 rad. That gives 51 ticks from PI to PI_MAX,
            // since 0.0628 × 50 = 3.14 still fits within PI, and every fifth tick is a labelled
            // major tick, for 11 labels.
            double alpha = 0.0625;
            // Minor ticks run from Radius + 4 to Radius + 8 and major ticks from Radius + 4 to
            // Radius + 14; labels are anchored at Radius + 24.
            int Long1 = Radius + 4;
            int Long2 = Radius + 8;
            int Long3 = Radius + 4;
            int Long4 = Radius + 14;
            int Long5 = Long4 + 10;

            Strelka_CreateGraphics();

            G.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            int count = 0;
            double minimu_check = Min;
            full_Max = Max;
            // maxomu is the angle where the Zone value falls: PI plus Zone's share of the range
            // times PI. Zone 75 on a 0 to 100 scale gives 1.75 × PI.
            double maxomu = PI + (Zone - Min) * PI / (full_Max - Min);
            // 32 × 0.3125 = 10, so each label step is a tenth of the range: Min 0 and Max 100 give
            // 0, 10, and so on up to 100 on the 11 major ticks.
            double minimu = (full_Max - Min) / (32 * (alpha * 5));

            for (double i = PI; i <= PI_MAX; i = i + alpha + 0.0003)
            {
                int Xtmpi;
                int Xtmpi1;
                int Xtmpi2;
                if ((count % 5) == 0)
                {
                    Xtmpi = Long3;
                    Xtmpi1 = Long4;
                }
                else
                {
                    Xtmpi = Long1;
                    Xtmpi1 = Long2;
                }

                // Polar to screen coordinates: sin is negative between PI and 2 × PI, so the ticks
                // land above the pivot.
                int x_1 = X1 + (int)(Xtmpi * Math.Cos(i));
                int y_1 = Y1 + (int)(Xtmpi * Math.Sin(i));

                int x_2 = X1 + (int)(Xtmpi1 * Math.Cos(i));
                int y_2 = Y1 + (int)(Xtmpi1 * Math.Sin(i));

                int x_3 = X1 + (int)(Long5 * Math.Cos(i));
                int y_3 = Y1 + (int)(Long5 * Math.Sin(i));

                if ((count % 5) == 0)
                {
                    string Stmpi;
                    // Labels below 10 in magnitude keep 2 decimals, those below 100 keep 1, and
                    // the rest keep none.
                    if (Math.Abs(minimu_check) < 100)
                    {
                        if (Math.Abs(minimu_check) < 10)
                        {
                            Stmpi = Convert.ToString(Math.Round(minimu_check, 2));
                        }
                        else
                        {
                            Stmpi = Convert.ToString(Math.Round(minimu_check, 1));
                        }
                    }
                    else
                    {
                        Stmpi = Convert.ToString(Math.Round(minimu_check, 0));
                    }
                    if (i <= maxomu)
                    {
                        G.DrawString(Stmpi, ArialFont, Brushes.Black, x_3 - (int)(3.2 * Stmpi.Length), y_3 - 8);
                    }
                    else
                    {
                        G.DrawString(Stmpi, ArialFont, Brushes.Red, x_3 - (int)(3.2 * Stmpi.Length), y_3 - 8);
                    }

                    minimu_check = minimu_check + minimu;
                }

                // Ticks past maxomu use the red pen, matching the label colour chosen above.
                if (i <= maxomu)
                {
                    G.DrawLine(System.Drawing.Pens.Black, x_2, y_2, x_1, y_1);
                }
                else
                {
                    G.DrawLine(System.Drawing.Pens.Red, x_2, y_2, x_1, y_1);
                }

                count++;
            }

            //--Метка на корпусе--

            G.DrawLine(System.Drawing.Pens.Gray, (Panel_Size_X - 24) + 2, 4, (Panel_Size_X - 24) + 20, 4);
            // Small gray mark in the top-right corner; Strelka_Move clears its header only up to
            // Size_Width - 24, so the mark survives.
            G.DrawLine(System.Drawing.Pens.Gray, (Panel_Size_X - 24) + 2, 6, (Panel_Size_X - 24) + 6, 6);
            G.DrawLine(System.Drawing.Pens.Gray, (Panel_Size_X - 24) + 9, 6, (Panel_Size_X - 24) + 13, 6);
            G.DrawLine(System.Drawing.Pens.Gray, (Panel_Size_X - 24) + 16, 6, (Panel_Size_X - 24) + 20, 6);

            // The range is widened by 5% of its span on each side: 0 to 100 gives -5 to 105.
            Lower_Strelka = Min - (Max - Min) * Koeff_Maximiuma_for_Strelka; //Расчет нижней границы для стрелки
            Higher_Strelka = Max + (Max - Min) * Koeff_Maximiuma_for_Strelka; //Расчет верхней границы для стрелки

            // sin(PI/2) and cos(PI_MAX) are both 1, so the square is centred on the pivot with
            // side 2 × Radius.
            Circle_X = X1 + (int)(Radius * Math.Cos(PI));
            Circle_Y = Y1 - (int)(Radius * Math.Sin(Math.PI / 2));
            Circle_width_X = X1 + (int)(Radius * Math.Cos(PI_MAX)) - Circle_X;
            Circle_width_Y = Circle_width_X;
        }

        public void Strelka_Move(Color backcolor)
        {
            // Anti-aliasing is off for the erasing fill so its edge is not blended with the old
            // pixels; it is turned back on for the needle.
            G.SmoothingMode = SmoothingMode.None;
            Pen pen = new Pen(backcolor);
            // Filling the needle circle, one pixel larger than Radius, with the background removes
            // the previous needle, while the ticks starting at Radius + 4 stay.
            G.FillEllipse(new SolidBrush(backcolor), Circle_X - 1, Circle_Y - 1, Circle_width_X + 2, Circle_width_Y + 2);
            G.SmoothingMode = SmoothingMode.AntiAlias;

            //--определение точек для стрелки
            old_X = X1 + (int)(Radius * Math.Cos(t));
            // The tip lies on the needle circle at angle t; the two base corners sit 4 pixels from
            // the pivot at right angles to t, forming a thin triangle.
            old_Y = Y1 + (int)(Radius * Math.Sin(t));
            X2 = old_X;
            Y2 = old_Y;

            //--подводим основание стрелки
            old_X1 = X1 + (int)(4 * Math.Cos(t - (Math.PI / 2)));
            old_Y1 = Y1 + (int)(4 * Math.Sin(t - (Math.PI / 2)));
            old_X2 = X1 + (int)(4 * Math.Cos(t + (Math.PI / 2)));
            old_Y2 = Y1 + (int)(4 * Math.Sin(t + (Math.PI / 2)));

            //--рисуем стрелку
            Point sPoint1 = new Point(old_X1, old_Y1);
            Point sPoint2 = new Point(X2, Y2);
            Point sPoint3 = new Point(old_X2, old_Y2);
            Point[] sPoints = { sPoint1, sPoint2, sPoint3 };
            G.FillPolygon(BlackBrush, sPoints);

            G.SmoothingMode = SmoothingMode.AntiAlias;
            // A black hub of radius 10 covers the needle's base and is edged with a ring in the
            // background colour.
            G.FillEllipse(new SolidBrush(Color.Black), X1 - 10, Y1 - 10, 20, 20);
            G.DrawEllipse(pen, X1 - 10, Y1 - 10, 20 + 1, 20 + 1);

            string text = Ed_Strelka.Trim();
            // The header strip is cleared on each move so the trimmed Ed_Strelka text does not
            // pile up over earlier text.
            G.FillRectangle(new SolidBrush(backcolor), 0, 0, Size_Width - 24, 16);
            G.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            G.DrawString(text, new Font("Arial", 10), Brushes.Black, 0, 0);
        }
    }

    /// <summary>
    /// Creates transparent trackbar. Works good over picture, not over another gui element.
    /// </summary>
    class MyTransparentTrackBar : TrackBar
    {
        /// <summary>
        /// Enables a transparent back colour and then copies the parent's BackColor, when there is
        /// a parent, before the base handler runs.
        /// </summary>
        protected override void OnCreateControl()
        {

            // Enabling transparent background.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // Assigning parents background (fix to work over picture).
            if (Parent != null) BackColor = Parent.BackColor;

            base.OnCreateControl();
        }

    }
	}
