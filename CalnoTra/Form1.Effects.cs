using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Collections.Generic;

namespace CalnoTra
{
	/// <summary>
	/// Form1에 대한 요약 설명입니다.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		#region 각 효과 정의들.
		/// <summary>
		/// 색온도 조정 함수
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
		private void TempTint(Bitmap bitmap)
		{
			// The four branches cover each sign combination of tint and temperature, so exactly
			// one of them runs. negTint and negTemp are the negated slider values, so every colour
			// argument built here is non-negative.
			EffectPhotoS es=new EffectPhotoS();
			negTint=-Bar_Tint.Value;
			negTemp=-Bar_Temp.Value;
			tint=Bar_Tint.Value;
			temp=Bar_Temp.Value;
			
			// Both sliders at zero or above: red grows with both, green with temperature, blue
			// with tint. For example, tint 40 and temperature 100 give the colour (70, 10, 10).
			if(tint>=0 && temp>=0)
			{
				es.TempTintBitmap(bitmap,System.Drawing.Color.FromArgb(tint/2+temp/2,temp/10,tint/4));
			}
			if(tint>=0 && temp<0)
			{
				// With temperature negative, negTemp is positive, so blue gets the largest share
				// (tint plus negTemp).
				es.TempTintBitmap(bitmap,System.Drawing.Color.FromArgb(negTemp/10,negTemp/4,tint+negTemp));
			}
			if(tint<0 && temp<0)
			{
				// Both negative: red stays 0, and green and blue come from the two magnitudes.
				es.TempTintBitmap(bitmap,System.Drawing.Color.FromArgb(0,negTemp/2+negTint/2,negTemp/2+negTint/8));
			}
			if(tint<0 && temp>=0)
			{
				es.TempTintBitmap(bitmap,System.Drawing.Color.FromArgb(negTint/2,negTint/2+temp/2,negTint/4));
			}
			
		}
		/// <summary>
		/// 노출값 조정 함수
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
		private void Exposure(Bitmap bitmap)
		{
			EffectPhotoF effectphotof_e=new EffectPhotoF();
			
			// Positive and negative exposure use different blend modes (2 and 3). At zero neither
			// runs and the bitmap is left as it is.
			if(Bar_Exposure.Value>0)
				{
                    // The last argument falls as exposure rises. For example, slider 50 gives 255
                    // - 200 = 55.
                    effectphotof_e.BlendImages(bitmap, 0, 0, bitmap.Width, bitmap.Height, 2, 255, 255, 255 - (Bar_Exposure.Value + 150));
				}
			else if( Bar_Exposure.Value<0 )
				{
                    // The last argument grows with darkening. For example, slider -50 gives 50 /
                    // 25 + 2 = 4. Dividing by 25 matches the stop value shown in Text_Exposure.
                    effectphotof_e.BlendImages(bitmap, 0, 0, bitmap.Width, bitmap.Height, 3, 255, 255, (int)(Convert.ToDouble(-Bar_Exposure.Value) / 25) + 2);
				}
			FlushMemory();
		}
		/// <summary>
		/// 하이라이트 조정 함수
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
		private void Recovery(Bitmap bitmap)
		{

			// br is a separate copy. It is brightened and inverted as a mask, then colour-burned
			// onto the original, so the original pixels must not change before the blend.
			Bitmap br = new Bitmap(bitmap);
			EffectPhotoS es=new EffectPhotoS();
			// The resting value is 10 (see EvulationEffect), which gives an offset of (10 - 100) /
			// 100 = -0.9.
			es.AdjustBrightness(br,Convert.ToSingle(Bar_Recovery.Value-100)/100);
		    es.Invert(br);
            es.BlendImages(bitmap, br, EffectPhotoS.BlendOperation.Blend_ColorBurn);
			br.Dispose();
			FlushMemory();
		}
		/// <summary>
		/// 쉐도우 조정 함수
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
		private void FillLight(Bitmap bitmap)
		{
            Bitmap btm2_fl = new Bitmap(bitmap);
			EffectPhotoS es=new EffectPhotoS();
			// The copy is turned into an inverted grey mask before the soft-light blend.
			// Brightening happens after the blend, so the slider scales the result and not the
			// mask.
			es.Desaturate(btm2_fl);
			es.Invert(btm2_fl);
			es.BlendImages(bitmap,btm2_fl,EffectPhotoS.BlendOperation.Blend_SoftLight);
			// For example, slider 50 gives 50 / 250 = 0.2.
			es.AdjustBrightness(bitmap,Convert.ToSingle(Bar_FillLight.Value)/250);
			btm2_fl.Dispose();
			FlushMemory();
		}
		/// <summary>
		/// 블랙 조정 함수
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
		private void Black(Bitmap bitmap)
		{
			
            EffectPhotoF effectphotof_b = new EffectPhotoF();
			//인자설명=> x,y: ROI기준 시작점 , width,height : ROI크기

            effectphotof_b.BlendImages(bitmap, 0, 0, bitmap.Width, bitmap.Height, 1, 240, 240, Bar_Black.Value);
			FlushMemory();
		}
		/// <summary>
		/// 밝기 조정 함수
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
		private void Brightness(Bitmap bitmap)
		{
		
			EffectPhotoS es=new EffectPhotoS();
			// The factor is 1 at slider 0. For example, slider 50 gives 250 / 200 = 1.25.
			es.BrightnessS(bitmap,(200+Bar_Brightness.Value)/200f);
			FlushMemory();
		}
		/// <summary>
		/// 대비 조정 함수
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
		private void Contrast(Bitmap bitmap)
		{
            
			// The slider is divided by 5 so the result fits in an sbyte. For example, slider 100
			// gives 20.
			EffectPhotoS.ContrastM(bitmap,(sbyte)(Bar_Contrast.Value / 5));
			FlushMemory();
		}
		/// <summary>
		/// 명료 조정 함수
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
		private void Clarity(Bitmap bitmap)
		{
            EffectPhotoS es = new EffectPhotoS();
			// Strength and blur radius both fall as the slider rises. Convert.ToInt32 rounds the
			// quotient to the nearest even integer on a tie. For example, slider 0 gives 10 + 10 =
			// 20, and radius 5 + 10 = 15.
			es.Clarity(bitmap,10+Convert.ToInt32((100-Bar_Clarity.Value)/10f));
			// The blur runs after Clarity, on the already changed bitmap.
			es.GaussianBlur(bitmap,5+Convert.ToInt32((100-Bar_Clarity.Value)/10f));
			FlushMemory();
		}
		/// <summary>
		/// 활성 조정 함수
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
		private void Vibrance(Bitmap bitmap)
		{
            Bitmap btm2_v = new Bitmap(bitmap);
			EffectPhotoS es=new EffectPhotoS();
			// This blend uses btm2_v while it is still an unchanged copy. The copy is turned into
			// an inverted grey mask only afterwards, for the second blend.
			es.BlendImages(bitmap,btm2_v,EffectPhotoS.BlendOperation.Blend_SoftLight);
			es.Desaturate(btm2_v);
			es.Invert(btm2_v);
			// Below 5 the divisor is 120 and the step is stronger. At 5 and above it is 500. For
			// example, slider 60 gives 560 / 500 = 1.12.
			if(Bar_Vibrance.Value<5)
			{
				es.AdjustSaturation(bitmap, (120 + Bar_Vibrance.Value) / 120f);
			}
			else
			{
				es.AdjustSaturation(bitmap,(500+Bar_Vibrance.Value)/500f);
			}
			es.BlendImages(bitmap,btm2_v,EffectPhotoS.BlendOperation.Blend_Overlay);
			btm2_v.Dispose();
			FlushMemory();
		}
		/// <summary>
		/// 포화도 조정 함수
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
		private void Saturation(Bitmap bitmap)
		{
			EffectPhotoS es=new EffectPhotoS();	
			es.AdjustSaturation(bitmap,(100 + Bar_Saturation.Value) / 100f);
			FlushMemory();
		}
		/// <summary>
		/// 하이라이트 조정 함수
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
		private void HighLight(Bitmap bitmap)
		{

			// The copy is desaturated before the overlay and inverted before the soft light, so
			// each blend sees a different mask. Swapping these steps changes the result.
			Bitmap btm2_h=new Bitmap(bitmap);
			EffectPhotoS es=new EffectPhotoS();
			es.Desaturate(btm2_h);	
			es.BlendImages(bitmap,btm2_h,EffectPhotoS.BlendOperation.Blend_Overlay);//오버레잉
			es.Invert(btm2_h);
			es.BlendImages(bitmap,btm2_h,EffectPhotoS.BlendOperation.Blend_SoftLight);//소프트라잇
			// For example, slider 100 gives 600 / 500 = 1.2.
			es.BrightnessS(bitmap,(500+Bar_Highlight.Value)/500f);
			btm2_h.Dispose();
			FlushMemory();
		}

	
		/// <summary>
		/// 라이트 조정 함수
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
		private void Light(Bitmap bitmap)
		{
            Bitmap btm2_l = new Bitmap(bitmap);
			EffectPhotoS es=new EffectPhotoS();
			es.Desaturate(btm2_l);	
			es.BlendImages(bitmap,btm2_l,EffectPhotoS.BlendOperation.Blend_Overlay);//오버레잉
			es.Invert(btm2_l);
			es.BlendImages(bitmap,btm2_l,EffectPhotoS.BlendOperation.Blend_SoftLight);//소프트라잇
			// Same steps as HighLight, but divided by 250, so the same slider value changes
			// brightness twice as much.
			es.BrightnessS(bitmap,(250+Bar_Light.Value)/250f);
			btm2_l.Dispose();
			FlushMemory();
        }
		/// <summary>
		/// 다크계열 조정 함수
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
        private void Darks(Bitmap bitmap)
		{
			
			
			Bitmap btm2_ds=new Bitmap(bitmap);
			EffectPhotoS es=new EffectPhotoS();
			// The overlay uses the unchanged copy. Only then is the copy desaturated and inverted
			// for the soft-light blend that follows HighLight.
			es.BlendImages(bitmap,btm2_ds,EffectPhotoS.BlendOperation.Blend_Overlay);//오버레잉
			es.Desaturate(btm2_ds);
			es.Invert(btm2_ds);
			// For example, slider 100 gives 300 / 200 = 1.5.
			es.HighLight(bitmap,(200+Bar_Darks.Value)/200f);	
			es.BlendImages(bitmap,btm2_ds,EffectPhotoS.BlendOperation.Blend_SoftLight);//소프트라잇
			btm2_ds.Dispose();
			FlushMemory();
		}
		/// <summary>
		/// 쉐도우 조정 함수
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
		private void Shadows(Bitmap bitmap)
		{
            
			Bitmap btm2_s=new Bitmap(bitmap);
			EffectPhotoS es=new EffectPhotoS();
			es.BlendImages(bitmap,btm2_s,EffectPhotoS.BlendOperation.Blend_Overlay);//오버레잉
			es.Desaturate(btm2_s);
			es.Invert(btm2_s);
			// Same steps as Darks with a divisor of 400. For example, slider 100 gives 500 / 400 =
			// 1.25.
			es.HighLight(bitmap,(400+Bar_Shadows.Value)/400f);	
			es.BlendImages(bitmap,btm2_s,EffectPhotoS.BlendOperation.Blend_SoftLight);//소프트라잇
			btm2_s.Dispose();
			FlushMemory();

		}
		/// <summary>
		/// 색상 조정 함수
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
		private void Hue_Effect(Bitmap bitmap)
		{
			HSLFilter hue =new HSLFilter();
			// Each HSL filter instance sets only one of Hue, Saturation or Lightness. The three
			// are applied as separate passes in EvulationEffect.
			hue.Hue=Bar_Hue.Value;
			hue.ExecuteFilter(bitmap);
			FlushMemory();

		}
		/// <summary>
		/// 채도 조정 함수
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
		private void Sat_Effect(Bitmap bitmap)
		{
            HSLFilter sat = new HSLFilter();
			sat.Saturation=Bar_Sat.Value;
			sat.ExecuteFilter(bitmap);
			FlushMemory();
		}
		/// <summary>
		/// 밝기 조정 함수
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
		private void Lim_Effect(Bitmap bitmap)
		{
			HSLFilter lim =new HSLFilter();
			lim.Lightness=Bar_Lim.Value;
			lim.ExecuteFilter(bitmap);
			FlushMemory();
		}
		/// <summary>
		/// RGB 지정 색상 조정 함수
		/// </summary>
		private void RGB_Effect()
		{
			FlushMemory();
		}
		/// <summary>
		/// 회색 효과
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
		private void Grayscale_Effect(Bitmap bitmap)
		{
			
			//효과를 줄 이미지
			EffectPhotoS es=new EffectPhotoS();
			es.Desaturate(bitmap);
		
			FlushMemory();
		}
		/// <summary>
		/// 가우시안 블러 효과
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
		private void GassuianBlur(Bitmap bitmap)
		{
			EffectPhotoS es=new EffectPhotoS();
			// The panel is redrawn only when the filter reports success. Memory is flushed either
			// way.
			if(es.GaussianBlur(bitmap,4))
			{
				panel2.Invalidate();
				FlushMemory();
			}
			FlushMemory();
		}
		/// <summary>
		/// 스무스
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
		private void Smooth(Bitmap bitmap)
		{
			if(EffectPhotoS.Smooth(bitmap,1))
			{
				panel2.Invalidate();
			}
			FlushMemory();
		}
		/// <summary>
		/// 메안리무빙
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
		private void MeanRemoval(Bitmap bitmap)
		{
			if(EffectPhotoS.MeanRemoval(bitmap,9))
			{
				panel2.Invalidate();
			}	
			FlushMemory();
		}
		/// <summary>
		/// 샤픈효과
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
		private void Sharpen(Bitmap bitmap)
		{
			if(EffectPhotoS.Sharpen(bitmap,11))
			{
				panel2.Invalidate();
			}
			FlushMemory();
		}
		/// <summary>
		/// 말라시안 엠보싱 효과
		/// </summary>
		/// <param name="bitmap">원본비트맵</param>
		private void EmbossLaplacian(Bitmap bitmap)
		{
			if(EffectPhotoS.EmbossLaplacian(bitmap))
			{
				panel2.Invalidate();
			}		
			FlushMemory();
		}

        private void EdgeDetectQuick(Bitmap bitmap)
		{

			if(EffectPhotoS.EdgeDetectQuick(bitmap))
			{
				panel2.Invalidate();
			}
			FlushMemory();
		}

		#endregion
		#region 바,체크박스 이벤트처리
		
		/// <summary>
		/// 색온도 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Bar_Temp_ValueChanged(object sender, System.EventArgs e)
		{
			// Handlers like this only update the label and raise the effect flag. The pixels are
			// recomputed in EvulationEffect.
			Application.DoEvents();
			Text_Temp.Text = Bar_Temp.Value.ToString();
			effectTemp=true;
			FlushMemory();
		}
		/// <summary>
		/// 색틴트 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Bar_Tint_ValueChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			Text_Tint.Text=Bar_Tint.Value.ToString();
			effectTint=true;
			FlushMemory();		

		}
		/// <summary>
		/// 노출값 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Bar_Exposure_ValueChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			// The label shows the slider value divided by 25. For example, 50 is shown as 2.
			Text_Exposure.Text=(Convert.ToDouble(Bar_Exposure.Value)/25).ToString();
			effectExpo=true;
			FlushMemory();

		}
		/// <summary>
		/// 하이라이트 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Bar_Recovery_ValueChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			Text_Recovery.Text=Bar_Recovery.Value.ToString();
			effectReco=true;
			FlushMemory();		

		}
		/// <summary>
		/// 그림자 안 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Bar_FillLight_ValueChanged(object sender, System.EventArgs e)//쉐도우값 바 이벤트.
		{
			Application.DoEvents();
			// The label shows twice the raw value, while FillLight uses the raw value.
			Text_FillLight.Text=(Bar_FillLight.Value*2).ToString();//shadow 값체크 필터 on  off
			effectFillLigth=true;
			FlushMemory();		

		}
		/// <summary>
		/// 블랙값 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Bar_Black_ValueChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			// The label is offset so that the resting value 100 is shown as 0.
			Text_Black.Text=(Bar_Black.Value-100).ToString();
			effectBlack=true;
			FlushMemory();		

		}
		/// <summary>
		/// 밝기값 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Bar_Brightness_ValueChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			Text_Brightness.Text=Bar_Brightness.Value.ToString();
			effectBrightness=true;
			FlushMemory();		

		}
		/// <summary>
		/// 대비 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Bar_Contrast_ValueChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			Text_Contrast.Text=Bar_Contrast.Value.ToString();
			effectContrast=true;
			FlushMemory();		

		}
		/// <summary>
		/// 명료 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Bar_Clarity_ValueChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			Text_Clarity.Text=Bar_Clarity.Value.ToString();		
			effectClarity=true;
			FlushMemory();		
		}
		/// <summary>
		/// 생생함 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Bar_Vibrance_ValueChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			Text_Vibrance.Text=Bar_Vibrance.Value.ToString();		
			effectVibrance=true;
			FlushMemory();		

		}
		/// <summary>
		/// 채도 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Bar_Saturation_ValueChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			Text_Saturation.Text=Bar_Saturation.Value.ToString();
			effectSaturation=true;
			FlushMemory();		

		}
		/// <summary>
		/// 하이라이트 값 체크 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Bar_Highlight_ValueChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			Text_Highlight.Text=Bar_Highlight.Value.ToString();
			effectHighlight=true;
		}
		/// <summary>
		/// 라이트 값 체크 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Bar_Light_ValueChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();	
			Text_Light.Text=Bar_Light.Value.ToString();
			effectLight=true;

		}
		/// <summary>
		/// 다크값 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Bar_Darks_ValueChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			Text_Darks.Text=Bar_Darks.Value.ToString();
			effectDark=true;
		}
		/// <summary>
		/// 쉐도우 값 체크 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Bar_Shadows_ValueChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			Text_Shadows.Text=Bar_Shadows.Value.ToString();
			effectShadow=true;
		}

		#region HSL효과.
		private void Bar_HueRed_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_HueOrange_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_HueYellow_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_HueGreen_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_HueAqua_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_HueBlue_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_HuePurple_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_HueMagenta_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_SatRed_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_SatOrange_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_SatYellow_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_SatGreen_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_SatAqua_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_SatBlue_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_SatPurple_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_SatMagenta_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_LimRed_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_LimOrange_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_LimYellow_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_LimGreen_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_LimAqua_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_LimBlue_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_LimPurple_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_LimMagenta_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_GrayRed_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_GrayOrange_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_GrayYellow_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_GrayGreen_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_GrayAqua_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_GrayBlue_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_GrayPurple_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void Bar_GrayMagenta_ValueChanged(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// 색상 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Bar_Hue_ValueChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			Text_Hue.Text=Bar_Hue.Value.ToString();
			effectHue=true;
			FlushMemory();
		}
		/// <summary>
		/// 채도 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Bar_Sat_ValueChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			Text_Sat.Text=Bar_Sat.Value.ToString();
			effectSaturationH=true;
			FlushMemory();
		}
		/// <summary>
		/// 밝기 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Bar_Lim_ValueChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			Text_Lim.Text=Bar_Lim.Value.ToString();
			effectLimunance=true;
			FlushMemory();
		}
	/// <summary>
	/// RGB 지정 색상 체크 바 이벤트.
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
		private void RGB_CheckedChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			effectRGB=true;
			FlushMemory();
		}
	/// <summary>
	/// 회색 값 체크 바 이벤트.
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
		private void Grayscale_CheckedChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			effectGrayscale=true;
			FlushMemory();
		}

		#endregion

		#region preseance 밸류체크,체크  이벤트.
		/// <summary>
		/// 샤픈효과 값 체크 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void check_Sharpness_CheckedChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			effectSharpness=true;
			FlushMemory();
		}
		/// <summary>
		/// 스무스 체크 바 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void check_Smooth_CheckedChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			effectSmooth=true;
			FlushMemory();
		}
		/// <summary>
		/// 블러 값 체크 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void check_Blur_CheckedChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			effectBlur=true;
			FlushMemory();
		}
		/// <summary>
		/// 메안리무빙 체크 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void check_MeanR_CheckedChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			effectMeanremoval=true;
			FlushMemory();
		}
		/// <summary>
		/// 엠뽀싱 라프라시안 체크 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void check_EmbossL_CheckedChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			effectEmbossLap=true;
			FlushMemory();
		}
		/// <summary>
		/// 에지 디텍트 체크 바 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void check_EdgeDQ_CheckedChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			effectEdgedetect=true;
			FlushMemory();
		}
		#endregion

		#region 효과부분.
		/// <summary>
		/// 효과화 방식.
		/// </summary>

		public void EvulationEffect()
		{
			try
			{
				//1차 필터 배열화
				Bitmap bt = new Bitmap(btm);
				// The progress control is centred in panel2 and shown while the passes run.
				renderControl1.Location = new System.Drawing.Point(panel2.Width / 2 - renderControl1.Width / 2, panel2.Height / 2 - renderControl1.Height / 2);
				renderControl1.Visible = true;
				renderControl1.BringToFront();
				// Each pass runs only when its control is off its resting value. The order of the
				// passes is fixed, and each pass works on the output of the one before. TempTint
				// reads both Temp and Tint, so it runs once when either is set.
				if(Bar_Temp.Value!= 0 )
				{
					TempTint(bt);
					Application.DoEvents();
				}

				if(Bar_Tint.Value!= 0 && Bar_Temp.Value== 0 )
				{
					TempTint(bt);
					Application.DoEvents();

				}
					
				if(Bar_Saturation.Value!= 0 )
				{
					Saturation(bt);
					Application.DoEvents();

				}
	
				if(Bar_Contrast.Value!= 0 )
				{
					Contrast(bt);
					Application.DoEvents();

				}
				if(Bar_Brightness.Value!= 0 )
				{
					Brightness(bt);
					Application.DoEvents();

				}
				if(Bar_Exposure.Value!= 0 )
				{
					Exposure(bt);
					Application.DoEvents();

				}
				// Bar_Recovery rests at 10, not 0.
				if(Bar_Recovery.Value!= 10 )//초기값 10
				{
					Recovery(bt);
					Application.DoEvents();

				}
				if(Bar_FillLight.Value!= 0 )
				{
					FillLight(bt);
					Application.DoEvents();

				}
				// Bar_Black rests at 100.
				if(Bar_Black.Value!= 100 )//초기값100
				{
					Black(bt);
					Application.DoEvents();

				}
				if(Bar_Clarity.Value!= 0 )
				{
					Clarity(bt);
					Application.DoEvents();

				}
				if(Bar_Vibrance.Value!= 0 )
				{
					Vibrance(bt);
					Application.DoEvents();

				}
				if(Bar_Highlight.Value!= 0 )
				{
					HighLight(bt);
					Application.DoEvents();

				}
				if(Bar_Light.Value!= 0 )
				{
					Light(bt);
					Application.DoEvents();

				}
				if(Bar_Darks.Value!= 0 )
				{
					Darks(bt);
					Application.DoEvents();

				}
				if(Bar_Shadows.Value!= 0 )
				{
					Shadows(bt);
					Application.DoEvents();

				}
				if(Bar_Hue.Value!= 0 )
				{
					Hue_Effect(bt);
					Application.DoEvents();

				}
				if(Bar_Sat.Value!= 0 )
				{
					Sat_Effect(bt);
					Application.DoEvents();

				}
					  
				if(Bar_Lim.Value!= 0 )
				{	
					Lim_Effect(bt);
					Application.DoEvents();

				}
				if(RGB.Checked)
				{	 
					RGB_Effect();
					Application.DoEvents();

					
				}
				if(Grayscale.Checked)
				{
					Grayscale_Effect(bt);
					Application.DoEvents();

				}	 
				if(check_Sharpness.Checked)
				{
					Sharpen(bt);
					Application.DoEvents();

				}
				if(check_Smooth.Checked)
				{
					Smooth(bt);
					Application.DoEvents();

				}
				if(check_Blur.Checked)
				{
					GassuianBlur(bt);
					Application.DoEvents();

				}
				if(check_MeanR.Checked)
				{
					MeanRemoval(bt);
					Application.DoEvents();

				}
				if(check_EmbossL.Checked)
				{
					EmbossLaplacian(bt);
                    Application.DoEvents();

				}
				if(check_EdgeDQ.Checked)
				{
					EdgeDetectQuick(bt);
                    Application.DoEvents();
				}

				Button_Save.Enabled=true;
                changeAlert = true;
                Application.DoEvents();
				
				// Each consumer gets its own copy of bt. This lets bt be disposed below without
				// affecting what they hold.
				pcr.Image=new Bitmap(bt);//피쳐박스 출력이미지
				imageHandler.CurrentBitmap = new Bitmap(bt);
				TempImage = new Bitmap(bt);
				ImageRedEyes = new Bitmap(bt);
				imageRotate = new Bitmap(bt);
				renderControl1.Visible = false;
				bt.Dispose();
			}
				
			catch(Exception ex)
			{

				// Any failure in a pass ends the whole run. The preview and the copies are then
				// not updated, and the progress control is hidden again.
				renderControl1.Visible = false;
				MessageBox.Show(ex.Message, "Solronex -Lite-", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
		}
		#endregion

		#region 파일관련 메서드.
        #region 열기
		/// <summary>
		/// 썸네일,WEB공용 오픈이미지 메서드.
		/// </summary>
		/// <param name="fileName">열 이미지의 파일이름</param>
		private void OpenImage(string fileName)
		{
			OpenFileDialog of=new OpenFileDialog();
			of.Filter="All Image Format(*.jpg;*.jpeg;*.bmp;*.emf;*.exif;*.gif;*.ico;*.png)|*.jpg;*.jpeg;*.bmp;*.emf;*.exif;*.gif;*.ico;*.png|Jpeg Files(*.jpeg)|*.jpeg|Jpg Files(*.jpg)|*.jpg|Bmp Files(*.bmp)|*.bmp|Emf Files(*.emf)|*.emf|Exif Files(*.exif)|*.exif|Gif Files(*.gif)|*.gif|Icon Files(*.ico)|*.ico|Png Files(*.png)|*.png";
			//리스트 초기화 작업.
			//리스트는 페인트닷넷에서처럼 handle화하여 사진이 열리면 리스트에 거기에 맞게 집어넣는다.
			listBox2.Items.Clear();
			listBox2.Items.Insert(0,"Open Image");
			// The fields below all point to the same openBitmap object, not to copies.
			// Image.FromFile keeps the file open while that bitmap is alive.
			changeAlert=false;
			fli=new FileInfo(fileName) ;
			try
			{
				openBitmap = (Bitmap)Image.FromFile(fli.FullName);//이미지 오픈.
				FlushMemory();
				btm=openBitmap;
				btmrsz = btm;
				FlushMemory();
				TempImage= openBitmap;//렌즈왜곡보정에 사용될 이미지
				FlushMemory();
                imageHandler.CurrentBitmap = openBitmap;//윈아이 보정에 사용될 이미지
                FlushMemory();
				ImageRedEyes=openBitmap;//
				FlushMemory();
				imageRotate=openBitmap;
                pcr.Image = openBitmap;
                UndoimgList.Clear();
                // The undo list is reset so that the freshly opened image is its only entry.
                UndoimgList.Insert(0, openBitmap);
                lock (this) {
                    // This runs the effects with the current slider positions on the new picture.
                    // The flag and Save button are then reset, so the picture does not count as
                    // changed.
                    EvulationEffect();
                }
				changeAlert=false;
				Button_Save.Enabled=false;
			}
			catch(Exception ex)
			{
				// After an error, the user is offered the file dialog again. A successful pick
				// reopens through this same method.
				DialogResult result =MessageBox.Show(ex.Message, "Solronex -Lite-", MessageBoxButtons.OK, MessageBoxIcon.Error);
				if(result==DialogResult.OK)
				{
					if(of.ShowDialog()== DialogResult.OK)
					{				
						OpenImage(of.FileName);
					}
				}
				
			}
			#region 이미지 정보
			try
			{
				
				Info(fileName, openBitmap);
				
				Text_FileName.Text=fli.Name;//제목 파일 이름 뜨게 수정함.

				Basic_panel.Enabled=true;
				
				
				Button_SaveAs.Enabled=true;
				vButton1.Enabled=true;
                vButton4.Enabled = true;
				vButton5.Enabled=true;
				vButton6.Enabled=true;
				vButton7.Enabled=true;
				vButton10.Enabled=true;
				vButton11.Enabled=true;
				vButton12.Enabled=true;
				vButton13.Enabled=true;
				vButton14.Enabled=true;
				vButton15.Enabled=true;
				vButton8.Enabled=true;
				vButton19.Enabled=true;
				panel_ToneCurve.Enabled=true;
				panel_Details.Enabled=true;
				panel_HSL.Enabled=true;
				saveAsToolStripMenuItem.Enabled=true;
				flipToolStripMenuItem.Enabled=true;
				wallpaperToolStripMenuItem.Enabled=true;
				listBox3.Enabled=true;
				vButton17.Enabled=true;
				vButton18.Enabled=true;
				vButton9.Enabled=false;
				trackBar1.Enabled=false;//줌인아웃바
				
				//풀스크린바
				listBox1.Items.Clear();
				dri=new DirectoryInfo(fli.DirectoryName);
				// The files in the folder are grouped by extension in this order. They are not
				// sorted by name across types.
				listBox1.Items.AddRange(dri.GetFiles("*.jpg"));
				listBox1.Items.AddRange(dri.GetFiles("*.jpeg"));
				listBox1.Items.AddRange(dri.GetFiles("*.png"));
				listBox1.Items.AddRange(dri.GetFiles("*.bmp"));
				listBox1.Items.AddRange(dri.GetFiles("*.emf"));
				listBox1.Items.AddRange(dri.GetFiles("*.exif"));
				listBox1.Items.AddRange(dri.GetFiles("*.gif"));
				listBox1.Items.AddRange(dri.GetFiles("*.ico"));
				//폴더 리스트
				
				FileIndex= listBox1.FindString(fli.Name);
				// vButton3 is enabled while files remain after FileIndex. vButton2 is enabled when
				// FileIndex is above 0, the first index.
				if(FileIndex < listBox1.Items.Count-1 )
				{
					vButton3.Enabled=true;
				}
				else if(FileIndex == listBox1.Items.Count-1)
				{
					vButton3.Enabled=false;
				}
				if(FileIndex > 0 )
				{
					vButton2.Enabled=true;
				}
				else if(FileIndex==0)
				{
					vButton2.Enabled=false;
				}
			#endregion
			}
				
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Solronex -Lite-", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}			
				of.Dispose();
		}
        /// <summary>
        /// 이미지 열고 버튼 메서드.
        /// </summary>
        private void OpenButton()
        {
            
                OpenFileDialog of = new OpenFileDialog();
                of.Filter = "All Image Format(*.jpg;*.jpeg;*.bmp;*.emf;*.exif;*.gif;*.ico;*.png)|*.jpg;*.jpeg;*.bmp;*.emf;*.exif;*.gif;*.ico;*.png|Jpeg Files(*.jpeg)|*.jpeg|Jpg Files(*.jpg)|*.jpg|Bmp Files(*.bmp)|*.bmp|Emf Files(*.emf)|*.emf|Exif Files(*.exif)|*.exif|Gif Files(*.gif)|*.gif|Icon Files(*.ico)|*.ico|Png Files(*.png)|*.png";
                try
                {
                    if (changeAlert)
                    {
                        // Yes saves first, No drops the changes, and Cancel, or Yes with the save
                        // dialog cancelled, keeps changeAlert set and opens nothing.
                        DialogResult Res = MessageBox.Show("Do you want to save changes?", "Solronex -Lite-", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                        if (Res == DialogResult.Yes && SaveAs())
                        {
                            changeAlert = false;
                            if (of.ShowDialog() == DialogResult.OK)
                            {
                                OpenImage(of.FileName);

                            }
                        }
                        else if (Res == DialogResult.No)
                        {
                            changeAlert = false;
                            if (of.ShowDialog() == DialogResult.OK)
                            {
                                OpenImage(of.FileName);

                            }
                        }
                        else
                        {
                            changeAlert = true;
                        }

                    }
                    else
                    {
                        if (of.ShowDialog() == DialogResult.OK)
                        {
                            OpenImage(of.FileName);

                        }
                    }
                }//try
                catch (Exception ex)
                {
                    DialogResult result = MessageBox.Show(ex.Message, "Solronex -Lite-", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (result == DialogResult.OK)
                    {
                        if (of.ShowDialog() == DialogResult.OK)
                        {
                            OpenImage(of.FileName);

                        }
                    }
                }

                of.Dispose();
            
        }
        #endregion
		#endregion
		



 

     
		#endregion
    }
}
