/*
 * Every frame, writes predkosc_obrotu as the motor torque of this object's collider, which the
 * cast requires to be a WheelCollider.
 */
using UnityEngine;

[System.Serializable]
public class MotorTorqueDriver : MonoBehaviour {

    public int predkosc_obrotu ;

public MotorTorqueDriver(){}
	

	public void Update() {
		
		((WheelCollider)collider).motorTorque = predkosc_obrotu;}
	
	
	
	public void Main() {
		
	} }
