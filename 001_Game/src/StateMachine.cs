/*
 * Runs one State at a time, each holding optional enter, leave and update callbacks. Assigning
 * state calls the old onLeave, remembers the old state, zeroes the timer and calls the new
 * onEnter, even for the same state. UpdateState adds time, then calls onUpdate.
 */
using System;

public class State {
    public System.Action onEnter;
    public System.Action onLeave;
    public System.Action<float> onUpdate;
}

public class StateMachine {

    private State _state = null;
    private State _oldState = null;
    private float _stateTime = 0;
    public State state
    {
        get
        {
            return _state;
        }
        set
        {
            if (_state != null && _state.onLeave != null)
            {
                _state.onLeave();
            }
            _oldState = _state;
            _stateTime = 0;
            _state = value;

            if (_state != null && _state.onEnter != null)
            {
                _state.onEnter();
            }
        }
    }

    public void Back() {
        if (_oldState != null) {
            // Goes through the setter, so the state just left becomes the previous one, and two
            // Back calls return to the start.
            state = _oldState;
        }
    }    

    public float stateTime
    {
        get
        {
            return _stateTime;
        }
        
    }

    public void UpdateState(float deltaTime)
    {
        _stateTime += deltaTime;
        if (_state != null && _state.onUpdate != null)
        {
            _state.onUpdate(deltaTime);
        }
    }    
}
