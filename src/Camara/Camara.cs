/*
 * Keeps one shared orbiting camera whose eye lies on a sphere of radius radio_esfera around the
 * centre point, placed by two angles. rotar, Zoom and SetCentro each change an angle, the radius
 * or the centre, then recompute the eye position and up sign.
 */
using System;
using ISE.FreeType;
namespace Prisma.Camara
{
public static class camara
{
        //alineación del observador con eje z ó y,1 para z y -1 para y
        public static float up=1.0f;
        //radio de la esfera
private static float radio_esfera=350f;
public static float eye_x=0;
/// <summary>
/// With both angles at zero and the centre at the origin, this already matches the computed
/// position (0, radio_esfera, 0).
/// </summary>
public static float eye_y=radio_esfera;
public static float eye_z=0;
public static double alphaAngle_z=0.0;
public static  double alphaAngle_x=0.0;
public static float centro_x;
public static float centro_y;
public static float centro_z;
public static void initcamara()
{
CalcularCoordenadasCamara();

}
public static void SetCentro(float x,float y,float z)
{
centro_x=x;
centro_y=y;
centro_z=z;
CalcularCoordenadasCamara();
}

//Rotar la esfera por el método spheres coordenates
private static void CalcularCoordenadasCamara()
{
// At alphaAngle_x = π/2 both cosines are 0, so the eye is (0, 0, 350) before the centre offset is
// added.
eye_x=radio_esfera*(float)Math.Sin(alphaAngle_z)*(float)Math.Cos(alphaAngle_x);
eye_y=radio_esfera*(float)Math.Cos(alphaAngle_z)*(float)Math.Cos(alphaAngle_x);
eye_z=radio_esfera*(float)Math.Sin(alphaAngle_x);
// Once the elevation passes vertical, the z up value handed to gluLookAt becomes −1, so the view
// turns over with the eye.
if(alphaAngle_x>Math.PI/2&&alphaAngle_x<3*Math.PI/2)
up=-1.0f;
else
up=1.0f;
eye_x=eye_x+centro_x;
eye_y=eye_y+centro_y;
eye_z=eye_z+centro_z;
}
//Realizar rotaciones
public static void rotar(string tecla)
//sentido de giro
{

// Each key steps an angle by 0.1 rad and wraps it back into 0..2π. Any other string leaves the
// angles unchanged but still recomputes the eye.
if(tecla=="Left")
{
alphaAngle_z-=0.1f;
if(alphaAngle_z<0)
alphaAngle_z+=2*Math.PI;
}
else
if(tecla=="Right")
{
alphaAngle_z+=0.1f;
if(alphaAngle_z>2*Math.PI)
alphaAngle_z-=2*Math.PI;
}
else
if(tecla=="Up")
{
alphaAngle_x+=0.1f;
if(alphaAngle_x>2*Math.PI)
alphaAngle_x-=2*Math.PI;
}
else
if(tecla=="Down")
{
alphaAngle_x-=0.1f;
if(alphaAngle_x<0)
alphaAngle_x+=2*Math.PI;
}
CalcularCoordenadasCamara();
}
//Zoom
public static void Zoom(string Tecla)
{

// Zooming in lowers the radius by 1 to a floor of 1. Zooming out raises it by 1 only while it is
// below 890.
if(Tecla=="Oemplus" || Tecla=="Add")
{
if(radio_esfera>1)
radio_esfera-=1;
}
else
if((Tecla=="OemMinus" || Tecla=="Subtract")&&radio_esfera<890)
{radio_esfera+=1;
Console.Out.WriteLine("zoom radio"+radio_esfera);
}
CalcularCoordenadasCamara();
}

}
}
